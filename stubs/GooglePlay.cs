// Stand-in for the Google Play games plugin: a sign-in service, with leaderboards kept in memory.
using System;
using System.Collections.Generic;

public enum GPConnectionState { STATE_DISCONNECTED, STATE_CONNECTED }

public static class GooglePlayConnection {
	public static GPConnectionState state;
}

public static class Singletone<T> where T : new() {
	public static readonly T instance = new T();
}

public class GooglePlayManager {
	public readonly Dictionary<string, int> boards = new Dictionary<string, int>();

	public void loadLeaderBoards () {}

	public void submitScore (string name, int score) {
		if (GooglePlayConnection.state != GPConnectionState.STATE_CONNECTED) return;
		if (!boards.TryGetValue(name, out int best) || score > best) boards[name] = score;
	}

	public void showLeaderBoardsUI () {
		foreach (var board in boards) Console.WriteLine("Leaderboard " + board.Key + ": " + board.Value);
	}
}
