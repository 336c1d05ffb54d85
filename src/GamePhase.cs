/// <summary>
/// Holds the current game phase as one static int, shared program-wide.
/// </summary>
public class GamePhase {
	public class PhaseType {
		public static int phase;
	}
}
