ARGS = Ann Bob
MCS = mcs -sdk:4.8 -r:System.Windows.Forms

bin/ClipboardExample.dll: src/*.cs stubs/*.cs
	mkdir -p bin
	$(MCS) -target:library -r:System.Data -out:$@ $^

test: bin/ClipboardExample.dll
	$(MCS) -r:$< -out:bin/UtilityTests.exe tests/UtilityTests.cs
	xvfb-run -a mono bin/UtilityTests.exe

example: bin/ClipboardExample.dll
	$(MCS) -r:$< -out:bin/ExampleForm.exe example/ExampleForm.cs
	xvfb-run -a mono bin/ExampleForm.exe $(ARGS)

.PHONY: test example
