// Stand-ins for the game's intro and ending scenes.
public class Intro
{
	public string[] op_text;
}

public class Ending
{
	public string[] op_text;
}
