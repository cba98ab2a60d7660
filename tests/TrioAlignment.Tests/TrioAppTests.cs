using System;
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

		//Runs Program.Main and acts once on its window
		private static TrioApp RunMain(Action<TrioApp> act)
		{
			TrioApp opened = null;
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

		private static bool Shows(TrioApp app, string control)
		{
			return app.Controls.Contains(Get<Control>(app, control));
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

	}
}
