MCS = mcs -sdk:4.8 -r:System.Windows.Forms -r:System.Drawing -out:$@

all: bin/PropertyEditor.dll bin/Example.exe

bin/PropertyEditor.dll: src/*.cs
	mkdir -p bin
	$(MCS) -t:library -r:Microsoft.VisualBasic $^

bin/Example.exe: bin/PropertyEditor.dll example/*.cs
	$(MCS) -t:winexe -r:$^

bin/Tests.exe: bin/PropertyEditor.dll tests/*.cs
	$(MCS) -r:$^

test: all bin/Tests.exe
	timeout 120 xvfb-run -a mono bin/Tests.exe

run: all
	mono bin/Example.exe
