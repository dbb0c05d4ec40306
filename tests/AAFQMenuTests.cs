/*
 * Checks AAFQMenu's static entry points. It covers swapping a label's bitmap font for one shared
 * TrueType font, creating the persistent object through debugRaycast, and logging through the
 * engine's Debug.Log. It also covers the Japanese-to-Chinese lookup from the shipped files and
 * in-place translation of the scene text arrays.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// AAFQMenu's state is static, so its tests share one class and run one at a time.
public class AAFQMenuTests
{
	[Fact]
	public void ChangefontGivesEveryLabelTheOneSharedFont()
	{
		UILabel first = new UILabel();
		first.font = new UIFont();
		UILabel second = new UILabel();
		AAFQMenu.changefont(first);
		AAFQMenu.changefont(second);
		Assert.Null(first.font);
		Assert.NotNull(first.trueTypeFont);
		Assert.Same(first.trueTypeFont, second.trueTypeFont);
	}

	[Fact]
	public void DebugRaycastMakesThePersistentObjectOnceWhilePlaying()
	{
		// While not playing, setting the flag must create nothing; the first set while playing
		// must create the object, and a later set must keep that same instance.
		Application.isPlaying = false;
		AAFQMenu.debugRaycast = true;
		Assert.Null(AAFQMenu.mInstance);
		Application.isPlaying = true;
		AAFQMenu.debugRaycast = true;
		AAFQMenu made = AAFQMenu.mInstance;
		AAFQMenu.debugRaycast = true;
		Assert.NotNull(made);
		Assert.Same(made, AAFQMenu.mInstance);
	}

	[Fact]
	public void LogStringWritesToTheEngineLog()
	{
		// The engine stub's Debug.Log writes to Console, so swapping Console.Out captures the
		// message; the old writer is restored before the assert runs.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		AAFQMenu.LogString("hello");
		Console.SetOut(console);
		Assert.Contains("hello", log.ToString());
	}

	[Fact]
	public void GettranslateCNUsesTheShippedFiles()
	{
		Assert.Equal("设置", AAFQMenu.GettranslateCN("設定"));
		Assert.Equal("下一步\n前进", AAFQMenu.GettranslateCN("次へ\n進む"));
		Assert.Equal("セーブ", AAFQMenu.GettranslateCN("セーブ"));
		Assert.Equal("未知", AAFQMenu.GettranslateCN("未知"));
		Assert.Equal("", AAFQMenu.GettranslateCN(""));
	}

	[Fact]
	public void TraintroAndTraedningTranslateEveryLineInPlace()
	{
		Intro intro = new Intro();
		intro.op_text = new string[]{"はじめから", "終了"};
		Ending ending = new Ending();
		ending.op_text = new string[]{"つづきから", "設定"};
		AAFQMenu.traintro(intro);
		AAFQMenu.traedning(ending);
		Assert.Equal(new string[]{"从头开始", "退出"}, intro.op_text);
		Assert.Equal(new string[]{"继续游戏", "设置"}, ending.op_text);
	}
}
