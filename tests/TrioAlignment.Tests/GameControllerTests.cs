/*
 * Checks the controller's rules on tables written as strings and loaded into its private Table
 * through Reach. The machine's choice is random, so its tests repeat each case and check only what
 * every run must share.
 */
using System.Linq;
using TrioAlignment.Controllers;
using Xunit;
using static TrioAlignment.Tests.Reach;

namespace TrioAlignment.Tests
{
	//The rules that the jobs rest on
	public class GameControllerTests
	{
		//A controller whose table is read row by row: m for the machine, p for the person
		private static GameController Controller(string table, int maxIndexNode = 0)
		{
			GameController ctrl = new GameController();
			ctrl.SetMaxIndexNode(maxIndexNode);
			int[,] points = Get<int[,]>(ctrl, "Table");
			for (int i = 0; i < table.Length; i++)
			{
				// ".mp" maps '.', 'm' and 'p' to 0, 1 and 2, the controller's Empty, Machine and
				// User; points past the string's end stay empty.
				points[i / 3, i % 3] = ".mp".IndexOf(table[i]);
			}
			return ctrl;
		}

		[Fact]
		public void Adjacents_FollowTheDrawnLines()
		{
			GameController ctrl = new GameController();
			Assert.True(ctrl.Adjacents(0, 0, 0, 1));
			Assert.True(ctrl.Adjacents(2, 1, 1, 1));
			Assert.True(ctrl.Adjacents(2, 0, 1, 1));
			Assert.True(ctrl.Adjacents(1, 1, 0, 2));
			// The diagonals pass only through the centre.
			Assert.False(ctrl.Adjacents(0, 1, 1, 0));
			Assert.False(ctrl.Adjacents(1, 2, 2, 1));
			Assert.False(ctrl.Adjacents(0, 0, 0, 2));
			Assert.False(ctrl.Adjacents(0, 0, 2, 2));
		}

		[Fact]
		public void Wins_NeedThreeTokensOfASideOnALine()
		{
			foreach (string line in new[] { "...ppp...", ".p..p..p.", "p...p...p", "..p.p.p.." })
			{
				Assert.True(Controller(line).Player_Win(), line);
			}
			Assert.False(Controller("pp...p...").Player_Win());
			Assert.True(Controller("..m..m..m").Machine_Win());
			Assert.False(Controller("..m..m..m").Player_Win());
		}

		[Fact]
		public void Machine_WinsElseBlocksAtBestAndVariesAsBeginner()
		{
			for (int i = 0; i < 20; i++)
			{
				// Here (2,2) completes the machine's bottom row and is its only node of rank 0, so
				// difficulty 0 picks it whatever the shuffle.
				Assert.Equal(new[] { 2, 2 }, Controller("pp....mm.").Machine_Puts_Token());
				// No placement wins here, and only (0,2) stops the person's top row, so it alone
				// ranks 1.
				Assert.Equal(new[] { 0, 2 }, Controller("pp...mm..").Machine_Puts_Token());
			}
			// At difficulty 3 the pick falls among the first four of five empty points, so thirty
			// tries are expected to give more than one answer.
			Assert.True(Enumerable.Range(0, 30).Select(i => string.Join(",", Controller("pp....mm.", 3).Machine_Puts_Token())).Distinct().Count() > 1);
		}

		[Fact]
		public void Machine_MovesItsOwnTokenToAJoinedEmptyPoint()
		{
			for (int i = 0; i < 20; i++)
			{
				GameController ctrl = Controller("mm.p.pp.m", 3);
				int[,] before = (int[,])Get<int[,]>(ctrl, "Table").Clone();
				int[] move = ctrl.Machine_Moves_Token();
				int[,] after = Get<int[,]>(ctrl, "Table");
				// The machine (1) must leave a point it held and end on one that was empty (0).
				Assert.Equal(new[] { 1, 0, 0, 1 }, new[] { before[move[0], move[1]], before[move[2], move[3]], after[move[0], move[1]], after[move[2], move[3]] });
				Assert.True(ctrl.Adjacents(move[0], move[1], move[2], move[3]));
			}
		}
	}
}
