/*
 * Replaces Japanese UI text with Chinese text and swaps labels to a system font, alongside a
 * persistent NGUI helper object. The two embedded line lists load once, on the first non-empty
 * lookup, and later lookups reuse them. Intro and Ending text arrays are rewritten in place
 * through the same lookup.
 */
using System;
using UnityEngine;
using System.IO;
using System.Reflection;

[AddComponentMenu("NGUI/Internal/AAFQMenu")]
public class AAFQMenu : MonoBehaviour
{
	public static AAFQMenu mInstance;

	public static bool mRayDebug;

	public static Rect windowRect;

	public static bool debugRaycast
	{
		get
		{
			return mRayDebug;
		}
		set
		{
			mRayDebug = value;

			// Turning the flag on at runtime ensures the single persistent object exists.
			if (value && Application.isPlaying)
				CreateInstance();
		}
	}

	public static void CreateInstance()
	{
		if (mInstance == null)
		{
			GameObject go = new GameObject("_NGUI FQMenu");
			mInstance = go.AddComponent<AAFQMenu>();
			DontDestroyOnLoad(go);
		}
	}

	public static void LogString(string text)
	{
		Debug.Log(text);
	}

	public void Start()
	{
		
	}

	public void Update()
	{
		
	}

	public void OnGUI()
	{
		
	}
	public static Font myf;
	public static void changefont(UILabel label)
	{
		if(myf == null){myf = new Font(new String[]{"Arial"}, 1);}
		// The label's own font is cleared so the TrueType font assigned next is the one used.
		if(label.font != null){label.font = null;}
		label.trueTypeFont = myf;
	}

	public static bool TextLoadOk = false;
	public static String[] JP_UI;
	public static String[] CN_UI;
	public static String GettranslateCN(String txt){
		// Empty input returns at once, so it never triggers resource loading.
		if(txt == String.Empty){return txt;}
		if(!TextLoadOk){
			Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
			System.IO.Stream file = thisExe.GetManifestResourceStream("jp.txt");
			StreamReader sr = new StreamReader(file);
			// Splits only on CRLF, and lines are paired by index between the two files.
			JP_UI = sr.ReadToEnd().Split(new String[]{"\r\n"}, StringSplitOptions.None);
			sr.Close();
			file = thisExe.GetManifestResourceStream("cn.txt");
			sr = new StreamReader(file);
			CN_UI = sr.ReadToEnd().Split(new String[]{"\r\n"}, StringSplitOptions.None);
			sr.Close();
			for(int i = 0; i < JP_UI.Length; i++){
				JP_UI[i] = JP_UI[i].Replace("[r]","\r").Replace("[n]","\n");
				CN_UI[i] = CN_UI[i].Replace("[r]","\r").Replace("[n]","\n");
			}
			TextLoadOk = true;
		}
		
		for(int i = 0; i < JP_UI.Length; i++){
			// The first matching line that has a non-empty Chinese entry wins, and a match with an
			// empty entry keeps searching.
			if(JP_UI[i] == txt && CN_UI[i] != ""){
				return CN_UI[i];
			}
		}
		return txt;
	}
	public static void traintro(Intro intro){
		for(int i = 0; i < intro.op_text.Length; i++){
			intro.op_text[i] = GettranslateCN(intro.op_text[i]);
		}
	}
	public static void traedning(Ending ending){
		for(int i = 0; i < ending.op_text.Length; i++){
			ending.op_text[i] = GettranslateCN(ending.op_text[i]);
		}
	}
}
