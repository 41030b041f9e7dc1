MCS = mcs -t:library -r:System.Web -r:System.Web.Extensions

all:
	mkdir -p src/bin
	$(MCS) -out:src/bin/Telerik.Web.UI.dll stubs/*.cs
	$(MCS) -r:src/bin/Telerik.Web.UI.dll -out:src/bin/FindIt.dll src/*.cs

deps:
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y make curl mono-complete mono-fastcgi-server4 nginx-light nunit-console libnunit-cil-dev

serve: all
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & echo $$! > fastcgi.pid
	nginx -p . -c nginx.conf
	for i in $$(seq 30); do curl -sf http://127.0.0.1:8080/Default.aspx > /dev/null && exit; sleep 1; done; exit 1

stop:
	-nginx -p . -c nginx.conf -s stop
	-kill $$(cat fastcgi.pid)

tests.dll: all
	$(MCS) -pkg:nunit -r:src/bin/FindIt.dll -out:tests.dll tests/*.cs

test: tests.dll serve
	MONO_PATH=src/bin nunit-console tests.dll; r=$$?; $(MAKE) stop; exit $$r
