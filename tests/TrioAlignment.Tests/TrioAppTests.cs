/*
 * Drives the TrioApp form as a person would, pressing its buttons and reading its private
 * controls, timers and controller through Reach. Timers are ticked by hand, so each machine turn
 * happens exactly where a test calls Tick. Play() gives the controller a FirstRandom, which makes
 * the machine's choices repeatable; the board traces below rest on that.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TrioAlignment.Controllers;
using Xunit;
using static TrioAlignment.Tests.Reach;

namespace TrioAlignment.Tests
{
	//The jobs of the game, clicked through the form as the program builds it
	public class TrioAppTests
	{
		private static readonly string[] Menu = { "StartB", "AboutB", "SettingB", "QuitB" };

		//Makes the machine play the first of its best nodes in board order
		private class FirstRandom : Random
		{
			/// <summary>
			/// Equal shuffle keys leave the nodes in board order, as OrderBy is a stable sort, and
			/// the sort by rank keeps that order among equals; Next(maxValue) then takes index 0.
			/// </summary>
			public override int Next() { return 0; }
			public override int Next(int maxValue) { return 0; }
		}

		//Runs Program.Main and acts once on its window
		private static TrioApp RunMain(Action<TrioApp> act)
		{
			TrioApp opened = null;
			// A Windows Forms Timer fires only from a running message loop, so act runs on the
			// window from within the loop Main runs.
			Timer look = new Timer { Interval = 100 };
			look.Tick += (sender, e) =>
			{
				opened = Application.OpenForms.OfType<TrioApp>().FirstOrDefault(app => app.Visible);
				if (opened != null)
				{
					look.Stop();
					act(opened);
				}
			};
			look.Start();
			// Invoke returns only when Main does, so the returned window has already been acted
			// on.
			typeof(TrioApp).Assembly.EntryPoint.Invoke(null, null);
			return opened;
		}

		private static TrioApp Open()
		{
			TrioApp app = new TrioApp();
			app.Show();
			return app;
		}

		private static void Click(TrioApp app, string button)
		{
			Get<Button>(app, button).PerformClick();
		}

		private static Button Cell(TrioApp app, int row, int column)
		{
			return Get<Button[,]>(app, "Grid")[row, column];
		}

		//0 for a token of the machine, 1 for the person's, -1 for an empty point
		private static int Owner(TrioApp app, int row, int column)
		{
			// An empty point shows no image, so IndexOf gives -1.
			return Array.IndexOf(Get<object[]>(app, "TokensImages"), Cell(app, row, column).Image);
		}

		private static string Scores(TrioApp app)
		{
			return string.Join(", ", Get<Label[]>(app, "InfoPlayers").Select(label => label.Text));
		}

		private static bool Shows(TrioApp app, string control)
		{
			// Tests membership of the form's Controls rather than Visible.
			return app.Controls.Contains(Get<Control>(app, control));
		}

		//Opens a game whose machine plays in board order, at the best difficulty
		private static TrioApp Play()
		{
			TrioApp app = Open();
			Set(Get<GameController>(app, "GameCtrl"), "Rnd", new FirstRandom());
			Click(app, "StartB");
			return app;
		}

		//Places three tokens a side, blocking the machine, then lets the machine move once
		private static void PlayToMoves(TrioApp app)
		{
			// Before each click the machine places: (0,0) and (0,1), first in board order among
			// equal ranks, then (2,0), the only point stopping the diagonal through (1,1) and
			// (0,2).
			foreach (int[] point in new[] { new[] { 1, 1 }, new[] { 0, 2 }, new[] { 1, 0 } })
			{
				Tick(app, "MachineTimer");
				Cell(app, point[0], point[1]).PerformClick();
			}
			// With three tokens each the machine must move, and only (2,0) joins an empty point,
			// (2,1), so this move is forced and leaves row 1 open to the person.
			Tick(app, "MachineTimer");
		}

		//Places the person's tokens off the machine's row, which it completes with its third token
		private static string MachineWins(TrioApp app)
		{
			// The machine takes (0,0) and (0,1) while the person stays off row 0, so on the third
			// tick (0,2) ranks 0 and wins.
			Tick(app, "MachineTimer");
			Cell(app, 2, 2).PerformClick();
			Tick(app, "MachineTimer");
			Cell(app, 2, 1).PerformClick();
			return Answer(() => Tick(app, "MachineTimer"));
		}

		[Fact]
		public void Start_OpensTheMenu()
		{
			string[] texts = null;
			bool art = false;
			RunMain(app =>
			{
				texts = app.Controls.Cast<Control>().Select(control => control.Text).OrderBy(text => text).ToArray();
				art = app.BackgroundImage != null && Menu.All(button => Get<Button>(app, button).BackgroundImage != null);
				app.Close();
			});
			Assert.Equal(new[] { "A propos", "Jouer", "Paramettres", "Quitter" }, texts);
			Assert.True(art);
		}

		[Fact]
		public void About_ShowsTheRulesInTheChosenLanguage()
		{
			using (TrioApp app = Open())
			{
				Click(app, "AboutB");
				// French is shown until index 1 of LanguageLB is chosen.
				Assert.True(Shows(app, "AboutL") && Shows(app, "BackB"));
				Assert.StartsWith("Le jeu TrioAlignment", Get<Label>(app, "AboutL").Text);
				Click(app, "SettingB");
				Get<ListBox>(app, "LanguageLB").SelectedIndex = 1;
				Click(app, "AboutB");
				Assert.StartsWith(" The TrioAlignment game", Get<Label>(app, "AboutL").Text);
			}
		}

		[Fact]
		public void Settings_RelabelTheMenuAndSetTheDifficulty()
		{
			using (TrioApp app = Open())
			{
				Click(app, "SettingB");
				Get<ListBox>(app, "LanguageLB").SelectedIndex = 1;
				Assert.Equal(new[] { "Play", "About", "Setting", "Quit" }, Menu.Select(button => Get<Button>(app, button).Text));
				ListBox difficulty = Get<ListBox>(app, "DifficultyLB");
				Assert.Equal("Beginner", difficulty.Items[3]);
				difficulty.SelectedIndex = 3;
				Click(app, "BackB");
				Click(app, "StartB");
				// The chosen list index reaches the controller unchanged as MaxIndexNode.
				Assert.Equal(3, Get<int>(Get<GameController>(app, "GameCtrl"), "MaxIndexNode"));
			}
		}

		[Fact]
		public void Back_ReturnsToTheMenuAndLeavesTheGame()
		{
			using (TrioApp app = Open())
			{
				foreach (string screen in new[] { "SettingB", "AboutB", "StartB" })
				{
					Click(app, screen);
					Click(app, "BackB");
					Assert.All(Menu, button => Assert.True(Shows(app, button)));
					Assert.False(Shows(app, "AboutL") || Shows(app, "LanguageLB") || Shows(app, "InfoPlayer1"));
				}
				Assert.DoesNotContain(new[] { "MachineTimer", "PlayerTimer", "GameTimer" }, timer => Get<Timer>(app, timer).Enabled);
			}
		}

		[Fact]
		public void Quit_ClosesTheWindowAndEndsTheProgram()
		{
			TrioApp app = RunMain(opened => Click(opened, "QuitB"));
			Assert.True(app.IsDisposed);
		}

		[Fact]
		public void Play_ShowsTheBoardAndTheMachinesFirstToken()
		{
			using (TrioApp app = Play())
			{
				Assert.All(Get<Button[,]>(app, "Grid").Cast<Button>(), cell => Assert.True(app.Controls.Contains(cell)));
				Assert.True(Shows(app, "RestartB") && Shows(app, "TimerL"));
				Assert.Equal("Machine: 0 , Person: 0", Scores(app));
				// Every opening placement ranks alike, so FirstRandom makes the first token (0,0).
				Tick(app, "MachineTimer");
				Assert.Equal(0, Owner(app, 0, 0));
				Assert.Equal(8, Get<Button[,]>(app, "Grid").Cast<Button>().Count(cell => cell.Image == null));
				Assert.True(Get<Timer>(app, "PlayerTimer").Enabled && Get<Timer>(app, "GameTimer").Enabled);
			}
		}

		[Fact]
		public void Placing_TakesAnEmptyPointOnly()
		{
			using (TrioApp app = Play())
			{
				Tick(app, "MachineTimer");
				// The point already holds the machine's token, so the click is refused.
				Cell(app, 0, 0).PerformClick();
				Assert.Equal("Put the token in the empty box", Get<Label>(app, "Report").Text);
				Cell(app, 1, 1).PerformClick();
				Assert.Equal(1, Owner(app, 1, 1));
				// A click during the machine's delay places nothing.
				Cell(app, 2, 2).PerformClick();
				Assert.Equal(-1, Owner(app, 2, 2));
				// With one token each no placement ranks differently, so the first free point in
				// board order is taken.
				Tick(app, "MachineTimer");
				Assert.Equal(0, Owner(app, 0, 1));
			}
		}

		[Fact]
		public void Machine_PlacesBlockingThenMovesAlongALine()
		{
			using (TrioApp app = Play())
			{
				PlayToMoves(app);
				// Its third token blocked the person's diagonal at (2,0), then went on to (2,1).
				Assert.Equal(new[] { 0, 0, -1, 0 }, new[] { Owner(app, 0, 0), Owner(app, 0, 1), Owner(app, 2, 0), Owner(app, 2, 1) });
			}
		}

		[Fact]
		public void Moving_TakesOwnTokenToAJoinedEmptyPoint()
		{
			using (TrioApp app = Play())
			{
				PlayToMoves(app);
				Label report = Get<Label>(app, "Report");
				// A machine token can't be picked as the token to move.
				Cell(app, 0, 0).PerformClick();
				Assert.Equal("Select your token", report.Text);
				// (0,2) and (2,2) are two rows apart, so no line joins them.
				Cell(app, 0, 2).PerformClick();
				Cell(app, 2, 2).PerformClick();
				Assert.StartsWith("Put the token in the adjacent box.", report.Text);
				// The diagonal joins (0,2) to (1,1), but the person already holds it.
				Cell(app, 0, 2).PerformClick();
				Cell(app, 1, 1).PerformClick();
				Assert.StartsWith("Put the token in the empty box.", report.Text);
				// The centre's diagonal reaches the corner (2,2), so this move is accepted.
				Cell(app, 1, 1).PerformClick();
				Cell(app, 2, 2).PerformClick();
				// The machine's tokens can't be taken during its delay.
				Cell(app, 0, 0).PerformClick();
				Cell(app, 1, 1).PerformClick();
				Assert.Equal(new[] { 0, -1, 1 }, new[] { Owner(app, 0, 0), Owner(app, 1, 1), Owner(app, 2, 2) });
			}
		}

		[Fact]
		public void Win_ScoresTheSideAndStartsAnEmptyRound()
		{
			using (TrioApp app = Play())
			{
				Assert.Equal("Machine win", MachineWins(app));
				Assert.Equal("Machine: 1, Person: 0", Scores(app));
				Assert.All(Get<Button[,]>(app, "Grid").Cast<Button>(), cell => Assert.Null(cell.Image));

				PlayToMoves(app);
				// One countdown tick runs before the winning move, yet Chrono is expected at 60
				// afterwards, so the win puts it back.
				Tick(app, "PlayerTimer");
				// (1,2) fills row 1 with the person's (1,0) and (1,1).
				Cell(app, 0, 2).PerformClick();
				Assert.Equal("Player win", Answer(() => Cell(app, 1, 2).PerformClick()));
				Assert.Equal("Machine: 1, Player: 1", Scores(app));
				Assert.Equal(60, Get<int>(app, "Chrono"));
			}
		}

		[Fact]
		public void Sounds_PlayForATurnAWinAndAWrongClick()
		{
			// The player's play() writes "play" and its file to the console, so the sounds are
			// read from captured output.
			TextWriter console = Console.Out;
			using (TrioApp app = Play())
			using (StringWriter output = new StringWriter())
			{
				Console.SetOut(output);
				MachineWins(app);
				Tick(app, "MachineTimer");
				// The machine's new token sits on (0,0), so this click is a wrong one.
				Cell(app, 0, 0).PerformClick();
				Console.SetOut(console);
				// Distinct keeps first appearances in order, so each sound must also first be
				// heard in this order.
				Assert.Equal(new[] { "play GameMeloNotice2.mp3", "play GameMeloNotice.mp3", "play GameMeloNotice3.mp3" },
					output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Distinct());
			}
		}

		[Fact]
		public void Countdown_GivesTheMachineThePoint()
		{
			using (TrioApp app = Play())
			{
				Tick(app, "MachineTimer");
				// At 1, the next PlayerTimer tick runs the countdown out.
				Set(app, "Chrono", 1);
				Assert.Equal("Machine win", Answer(() => Tick(app, "PlayerTimer")));
				Assert.Equal("Machine: 1, Person: 0", Scores(app));
			}
		}

		[Fact]
		public void GameClock_DrawsTheRoundAtTheFifteenthMinute()
		{
			using (TrioApp app = Play())
			{
				Tick(app, "MachineTimer");
				// At 14, one GameTimer tick reaches the fifteenth minute.
				Set(app, "Time", 14);
				Assert.Equal("Drawn game", Answer(() => Tick(app, "GameTimer")));
				Assert.Equal("Machine: 1, Player: 1", Scores(app));
				Assert.False(Get<Timer>(app, "PlayerTimer").Enabled);
			}
		}

		[Fact]
		public void Restart_ResetsTheScoresAndTheClocks()
		{
			using (TrioApp app = Play())
			{
				Set(app, "Time", 14);
				Answer(() => Tick(app, "GameTimer"));
				// Tick calls OnTick directly, so these handlers run even on stopped timers, moving
				// the board and clocks before RestartB.
				Tick(app, "MachineTimer");
				Tick(app, "PlayerTimer");
				Tick(app, "GameTimer");
				Click(app, "RestartB");
				Assert.Equal(new[] { 60, 0 }, new[] { Get<int>(app, "Chrono"), Get<int>(app, "Time") });
				Assert.Equal("Machine: 0 , Person: 0", Scores(app));
				Assert.All(Get<Button[,]>(app, "Grid").Cast<Button>(), cell => Assert.Null(cell.Image));
			}
		}
	}
}
