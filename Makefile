MCS = mcs -t:library -r:System.Web -r:System.Web.Extensions

all:
	mkdir -p src/bin
	$(MCS) -out:src/bin/Telerik.Web.UI.dll stubs/*.cs
	$(MCS) -r:src/bin/Telerik.Web.UI.dll -out:src/bin/FindIt.dll src/*.cs

deps:
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y make curl mono-complete mono-fastcgi-server4 nginx-light nunit-console libnunit-cil-dev

test: all
	$(MCS) -pkg:nunit -r:src/bin/FindIt.dll -out:tests.dll tests/*.cs
	MONO_PATH=src/bin nunit-console tests.dll
