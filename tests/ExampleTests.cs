/*
 * Runs Example.Main end to end with a score table written to a temp file and passed as a file URI,
 * capturing the console to check positions, rows and music flags.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests {
	static string Run (string json) {
		string f = Path.GetTempFileName();
		File.WriteAllText(f, json);
		StringWriter o = new StringWriter();
		Console.SetOut(o);
		Example.Main(new[] { new Uri(f).AbsoluteUri });
		File.Delete(f);
		return o.ToString();
	}

	[Fact]
	public void JobsRunThroughTheExample () {
		// The two rows must print back to back, so the bare 7 between them lists nothing.
		string o = Run("[{\"name\":\"ann\",\"score\":90},7,{\"name\":\"bob\",\"score\":40}]");
		Assert.Contains("background x -2.1\nbackground x 0.8\n", o);
		Assert.Contains("675,300 ann : 90\n675,400 bob : 40\n", o);
		Assert.Contains("music True\n", o);
		Assert.Contains("music False\nlevel Menu\n", o);
	}

	[Fact]
	public void OtherPhaseStaysAndAnObjectBodyListsNoRow () {
		// The phase is static and shared by all tests, so finally puts it back to 0 even when an
		// assertion fails.
		GamePhase.PhaseType.phase = 1;
		try {
			string o = Run("{\"name\":\"ann\",\"score\":90}");
			Assert.DoesNotContain("background x -", o);
			Assert.DoesNotContain("675,", o);
		} finally {
			GamePhase.PhaseType.phase = 0;
		}
	}
}
