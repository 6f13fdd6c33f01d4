// Runs the program by handing control to _SmallBasicProgram._Main, its only top-level statement.
_SmallBasicProgram._Main();
