# One entry for the whole build: `make` builds both programs, the stand-ins (the native host
# stand-in included) and the tests; `make test` also runs the tests under a virtual display.
export LD_LIBRARY_PATH := $(CURDIR)/stubs/user32

build:
	$(MAKE) -C stubs/user32
	dotnet build USI.sln

test: build
	xvfb-run -a dotnet test USI.sln --no-build

.PHONY: build test
