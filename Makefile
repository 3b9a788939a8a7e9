D=src/C_sharp_Examples/Code/Samples/Small_basic_printer
C=mcs -r:System.Windows.Forms -r:System.Drawing
Program.exe: $(D)/*.cs stubs/*.cs
	$(C) -out:$@ $^
test: $(D)/SmallBasicProgram.cs stubs/*.cs tests/Test.cs
	$(C) -out:Test.exe $^
	xvfb-run -a mono Test.exe
