// weapon.core's per-frame game, missing from the tree: dance-data (UpdateDanceData) and update-game
// (EndGameCheck).
using System;
using clojure.lang;
using UnityEngine;

/// <summary>
/// dance-data: weapon.junk/DATA gets the fighters' centre as :median and their mean distance from
/// it as :dist. Without players DATA stays as it is.
/// </summary>
[Serializable]
public class UpdateDanceData : AFunction
{
	protected internal static Var DerefVar;

	protected internal static Var PlayersVar;

	protected internal static Var V3Var;

	protected internal static Keyword GoKeyword;

	protected internal static Var SwapVar;

	protected internal static Var DataVar;

	protected internal static Var AssocVar;

	protected internal static Keyword MedianKeyword;

	protected internal static Keyword DistKeyword;

	static UpdateDanceData()
	{
		DerefVar = RT.var("clojure.core", "deref");
		PlayersVar = RT.var("weapon.core", "PLAYERS");
		V3Var = RT.var("hard.core", "->v3");
		GoKeyword = RT.keyword(null, "go");
		SwapVar = RT.var("clojure.core", "swap!");
		DataVar = RT.var("weapon.junk", "DATA");
		AssocVar = RT.var("clojure.core", "assoc");
		MedianKeyword = RT.keyword(null, "median");
		DistKeyword = RT.keyword(null, "dist");
	}

	/// <summary>
	/// Takes no arguments; PLAYERS is read fresh on every call.
	/// </summary>
	public override object invoke()
	{
		// deref of the PLAYERS atom gives the current collection of player maps, and its count
		// divides every sum below.
		object players = ((IFn)DerefVar.getRawRoot()).invoke(PlayersVar.getRawRoot());
		int n = RT.count(players);
		// With no players nothing is divided by zero, DATA is left untouched, and the result is
		// nil.
		if (n == 0)
		{
			return null;
		}
		Vector3[] spots = new Vector3[n];
		Vector3 median = Vector3.zero;
		for (int i = 0; i < n; i++)
		{
			// Each player's :go is turned into a Vector3 by ->v3; RT.nth needs players to be an
			// indexed or sequential collection.
			spots[i] = (Vector3)((IFn)V3Var.getRawRoot()).invoke(RT.get(RT.nth(players, i), GoKeyword));
			// Despite the name, this is the mean position: positions (0,0,0) and (4,0,2) give
			// (2,0,1).
			median = median + spots[i] / n;
		}
		double dist = 0d;
		foreach (Vector3 v in spots)
		{
			// This is the mean distance from that centre; in the example both points lie √5 ≈
			// 2.236 away, so dist ≈ 2.236.
			dist += Vector3.Distance(v, median) / n;
		}
		// swap! applies assoc to DATA's current map, so only :median and :dist change and any
		// other keys remain.
		return ((IFn)SwapVar.getRawRoot()).invoke(DataVar.getRawRoot(), AssocVar.getRawRoot(), MedianKeyword, median, DistKeyword, dist);
	}

	public override bool HasArity(int arity)
	{
		if (arity != 0)
		{
			return false;
		}
		
		return true;
	}
}

/// <summary>
/// update-game: each player's keys (forward, left, back, right as seen from the camera) push its
/// fighter, left and right also turn it; every fighter is animated and the dance data renewed. When
/// every player's score row has played its song, the players are let go and end-game runs once.
/// </summary>
[Serializable]
public class EndGameCheck : AFunction
{
	protected internal static Var DerefVar;

	protected internal static Var PlayersVar;

	protected internal static Keyword GoKeyword;

	protected internal static Keyword KeysKeyword;

	protected internal static Keyword ScoreKeyword;

	protected internal static Var KeyDownVar;

	protected internal static Var MoveVar;

	protected internal static Var SpinVar;

	protected internal static Var AnimateVar;

	protected internal static Var DanceDataVar;

	protected internal static Var SongsVar;

	protected internal static Var ResetVar;

	protected internal static Var EndGameVar;

	protected internal static AFn Pushes;

	protected internal static AFn Turns;

	static EndGameCheck()
	{
		DerefVar = RT.var("clojure.core", "deref");
		PlayersVar = RT.var("weapon.core", "PLAYERS");
		GoKeyword = RT.keyword(null, "go");
		KeysKeyword = RT.keyword(null, "keys");
		ScoreKeyword = RT.keyword(null, "score");
		KeyDownVar = RT.var("hard.input", "key-down?");
		MoveVar = RT.var("weapon.core", "move");
		SpinVar = RT.var("weapon.core", "spin");
		AnimateVar = RT.var("weapon.core", "animate");
		DanceDataVar = RT.var("weapon.core", "dance-data");
		SongsVar = RT.var("weapon.music", "SONGS");
		ResetVar = RT.var("clojure.core", "reset!");
		EndGameVar = RT.var("weapon.core", "end-game");
		// Entry i goes with entry i of Turns and with key i of a player's :keys: pushes go along
		// -z, +x, +z and -x, and keys 1 and 3 also turn by -90 and +90 about y.
		Pushes = (AFn)RT.vector(RT.vector(0L, 0L, -300L), RT.vector(300L, 0L, 0L), RT.vector(0L, 0L, 300L), RT.vector(-300L, 0L, 0L));
		Turns = (AFn)RT.vector(RT.vector(0L, 0L, 0L), RT.vector(0L, -90L, 0L), RT.vector(0L, 0L, 0L), RT.vector(0L, 90L, 0L));
	}

	/// <summary>
	/// The frame argument is ignored.
	/// </summary>
	public override object invoke(object _)
	{
		object players = ((IFn)DerefVar.getRawRoot()).invoke(PlayersVar.getRawRoot());
		// With no players the early return skips movement, dance-data and the end check alike,
		// which is what stops end-game from running again after the reset.
		if (RT.seq(players) == null)
		{
			return null;
		}
		// done starts true and is ANDed for each player, so a single song still playing keeps it
		// false.
		bool done = true;
		object songs = ((IFn)DerefVar.getRawRoot()).invoke(SongsVar.getRawRoot());
		for (ISeq s = RT.seq(players); s != null; s = s.next())
		{
			object go = RT.get(s.first(), GoKeyword);
			object keys = RT.get(s.first(), KeysKeyword);
			// A player's :keys needs at least four entries, or nth throws.
			for (int i = 0; i < 4; i++)
			{
				if (RT.booleanCast(((IFn)KeyDownVar.getRawRoot()).invoke(RT.nth(keys, i))))
				{
					((IFn)MoveVar.getRawRoot()).invoke(go, RT.nth(Pushes, i));
					((IFn)SpinVar.getRawRoot()).invoke(go, RT.nth(Turns, i));
				}
			}
			((IFn)AnimateVar.getRawRoot()).invoke(go);
			// SONGS maps a score to its remaining song; a score whose song is empty, or which has
			// no entry at all, counts as played.
			done = done && RT.seq(RT.get(songs, RT.get(s.first(), ScoreKeyword))) == null;
		}
		((IFn)DanceDataVar.getRawRoot()).invoke();
		if (!done)
		{
			return null;
		}
		((IFn)ResetVar.getRawRoot()).invoke(PlayersVar.getRawRoot(), PersistentVector.EMPTY);
		return ((IFn)EndGameVar.getRawRoot()).invoke();
	}

	/// <summary>
	/// Only the one-argument form is supported.
	/// </summary>
	public override bool HasArity(int arity)
	{
		if (arity != 1)
		{
			return false;
		}
		
		return true;
	}
}
