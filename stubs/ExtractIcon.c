/*
 * Stand-in for ExtractIcon.dll, the Windows helper that MainForm asks for the system highlight
 * colour (the colour of the selected row). It cannot be had here; this returns the components of
 * Windows' default highlight colour, RGB(0, 120, 215). The build compiles it into
 * libExtractIcon.so beside the exe, where Mono finds it for DllImport("ExtractIcon.dll").
 */
unsigned char GetSysRed(void) { return 0; }
unsigned char GetSysGreen(void) { return 120; }
unsigned char GetSysBlue(void) { return 215; }
