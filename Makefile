# One entry for the whole build: `make` builds both programs, the stand-ins (the native host
# stand-in included) and the tests; `make test` also runs the tests under a virtual display.
export LD_LIBRARY_PATH := $(CURDIR)/stubs/user32

build:
	$(MAKE) -C stubs/user32
	dotnet build USI.sln

# The test projects run one after the other: both programs read the request file that the test
# host's first argument names.
test: build
	xvfb-run -a dotnet test tests/USIV3.Tests --no-build
	xvfb-run -a dotnet test tests/USIV2.Tests --no-build

.PHONY: build test
