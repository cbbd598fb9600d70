CS = mcs -sdk:4.8 -r:System.Drawing -r:System.Windows.Forms

test: Example.exe
	xvfb-run -a mono Example.exe 40 3 fullscreen true | diff tests/expected -
	@echo 1 passed, 0 failed

AxShockwaveFlash.dll: src/*.cs stubs/*.cs
	$(CS) -t:library -out:$@ $^

Example.exe: example/Example.cs AxShockwaveFlash.dll
	$(CS) -r:AxShockwaveFlash.dll -out:$@ $<
