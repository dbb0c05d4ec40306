// Plays the game's part: calls AAFQMenu as the game does.
AAFQMenu.debugRaycast = true;
// Setting debugRaycast just above is what the tests expect to create mInstance, so this logs
// whether that happened.
AAFQMenu.LogString("persistent object made: " + (AAFQMenu.mInstance != null));
UILabel label = new UILabel();
label.font = new UIFont();
AAFQMenu.changefont(label);
AAFQMenu.LogString("font: " + (label.font == null ? "null" : "UIFont") + ", trueTypeFont: " + label.trueTypeFont);
Intro intro = new Intro();
intro.op_text = args;
Ending ending = new Ending();
// The ending gets its own copy of args, so translating the intro's array in place leaves the
// ending's lines untouched.
ending.op_text = (string[])args.Clone();
AAFQMenu.traintro(intro);
AAFQMenu.traedning(ending);
foreach (string line in intro.op_text)
	AAFQMenu.LogString("intro: " + line);
foreach (string line in ending.op_text)
	AAFQMenu.LogString("ending: " + line);
