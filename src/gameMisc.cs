/// <summary>
/// Keeps the audio-on flag as one static bool, shared program-wide.
/// </summary>
public class gameMisc {
	public static bool audioOn;
}
