/// <summary>
/// Static points of the last game, set before the end scene starts.
/// </summary>
public class EndSceneScore {

	public static int pointsStored;
}
