PRELOAD = LD_PRELOAD=$(CURDIR)/stubs/libmodemlines.so
PORT = /dev/ttyUSB-gsm

test: stubs/libmodemlines.so
	$(PRELOAD) dotnet test tests/GsmConfigurator.Tests

example: stubs/libmodemlines.so
	dotnet build -nologo -v q -clp:ErrorsOnly stubs/GsmDevice
	dotnet build -nologo -v q -clp:ErrorsOnly example
	rm -f $(PORT)
	mono stubs/GsmDevice/bin/Debug/net48/GsmDevice.exe $(PORT) & device=$$!; \
	while [ ! -e $(PORT) ]; do sleep 0.1; done; \
	$(PRELOAD) mono example/bin/Debug/net48/Example.exe $(PORT); status=$$?; \
	kill $$device; rm -f $(PORT); exit $$status

stubs/libmodemlines.so: stubs/modemlines.c
	gcc -shared -fPIC -o $@ $< -ldl

.PHONY: test example
