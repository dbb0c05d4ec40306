// Stand-in for NGUI's label and bitmap font.
public class UILabel
{
	public UIFont font;
	public UnityEngine.Font trueTypeFont;
}

public class UIFont
{
}
