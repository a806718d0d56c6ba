# Builds MIDIPatchbay.exe with the MIDI device stand-in (libwinmm.so) into build/, and runs the tests under Xvfb
XVFB = xvfb-run -a -s "-screen 0 1920x1080x24"
# Mono's HTTPS listener takes port 443's certificate and key from here; the update server stand-in serves with them
TLS = $(HOME)/.config/.mono/httplistener

build:
	dotnet build src -c Release -o build
	gcc -shared -fPIC -O2 -o build/libwinmm.so stubs/winmm/winmm.c -lpthread

# A self-signed certificate for www.lanvero.example, made once and trusted by Mono for this user
$(TLS)/443.cer:
	mkdir -p $(TLS)
	openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=www.lanvero.example -addext subjectAltName=DNS:www.lanvero.example -keyout $(TLS)/www.lanvero.example.key -out $(TLS)/www.lanvero.example.pem
	openssl rsa -in $(TLS)/www.lanvero.example.key -outform PVK -pvk-none -out $(TLS)/443.pvk
	cert-sync --user $(TLS)/www.lanvero.example.pem
	openssl x509 -in $(TLS)/www.lanvero.example.pem -outform DER -out $@

test: build $(TLS)/443.cer
	dotnet build tests -c Release -o build/tests
	cp build/libwinmm.so build/tests/
	$(XVFB) mono build/tests/xunit.console.exe build/tests/MIDIPatchbay.Tests.dll -noshadow

.PHONY: build test
