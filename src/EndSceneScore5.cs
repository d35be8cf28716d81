/// <summary>
/// Static points of the last five-player game, set before its end scene starts.
/// </summary>
public class EndSceneScore5 {

	public static int pointsStored5;
}
