# Builds MIDIPatchbay.exe with the MIDI device stand-in (libwinmm.so) into build/, and runs the tests under Xvfb
XVFB = xvfb-run -a -s "-screen 0 1920x1080x24"

build:
	dotnet build src -c Release -o build
	gcc -shared -fPIC -O2 -o build/libwinmm.so stubs/winmm/winmm.c -lpthread

test: build
	dotnet build tests -c Release -o build/tests
	cp build/libwinmm.so build/tests/
	$(XVFB) mono build/tests/xunit.console.exe build/tests/MIDIPatchbay.Tests.dll -noshadow

.PHONY: build test
