using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TrioAlignment.Properties;
using TrioAlignment.Controllers;

namespace TrioAlignment
{
	public partial class TrioApp : Form
	{
		private int TableSize;

		//width and height of the square on the array
		private int BoxSize;
		
		//array of the different images 
		private Bitmap[] TokensImages;
		

		//Position of the top left corner of the table
		private int TopTableX;
		private int TopTableY;
		
		//Indicates which player has the token
		private int Hand;
		
		//Saved position of the token
		private int TempTabIndex;
		
		//Time between machine action
		private Timer MachineTimer;

		//Count of token places
		private int CountTokens;

		//Index of the current language
		private int IndexLanguage;

		//array of the players information
		private Label[] InfoPlayers;
		 
		//users's score
		private int[] Score;

		//number of seconds the user has to play 
		private int Chrono;

		//Countdown of the player's turn
		private Timer PlayerTimer;
		
		//minutes elapsed in the game
		private int Time;
		
		//Timer of the game duration
		private Timer GameTimer;

		//Game logic of the machine
		GameController GameCtrl;
		
		//different image for player
		private Bitmap[] PlayersImages;

		#region Languages

		//different languages for others menu and difficulty
		private string[] QuitLang;
		private string[] AboutLang;
		private string[] BackLang;
		private string[] RestartLang;
		private string[] SettingLang;
		private string[] SystErro;
		private string[] StartLang;
		private string[] AboutGame;
		private string[][] Difficulty;
		#endregion

		#region Musics
		private WMPLib.WindowsMediaPlayer GameMelo;
        private WMPLib.WindowsMediaPlayer GameMelo2;
        private WMPLib.WindowsMediaPlayer GameMeloNotice;
        private WMPLib.WindowsMediaPlayer GameMeloTouch;
		#endregion

		public TrioApp()
		{
			Chrono = 60;
			GameCtrl = new GameController();
			// The board is TableSize by TableSize buttons, sized from the controller so both agree
			// on cell indices.
			TableSize = GameCtrl.NbPoints; 

			//Initialize components for the GUI
			InitializeComponent();

			//Initialization of the musics
			GameMelo = new WMPLib.WindowsMediaPlayer();
			GameMelo2 = new WMPLib.WindowsMediaPlayer();
			GameMeloNotice = new WMPLib.WindowsMediaPlayer();
			GameMeloTouch = new WMPLib.WindowsMediaPlayer();

			GameMeloTouch.URL = "GameMeloNotice2.mp3";
			GameMeloNotice.URL = "GameMeloNotice3.mp3";
			GameMelo2.URL = "GameMeloNotice.mp3";
			GameMelo.URL = "GameMelo3.mp3";

			// Setting URL starts playback by default, so each player is stopped until its sound is
			// needed.
			GameMeloTouch.controls.stop();
			GameMeloNotice.controls.stop();
			GameMelo.controls.stop();
			GameMelo2.controls.stop();

			//Initialization of the different component with different image
			IndexLanguage = 0;

			DifficultyLB.DataSource = new string[] { "Difficulty", "Professional", "Amateur", "Beginner" };
			DifficultyLB.DataSource = new string[] { "Difficulté ", " Professional ", " amateur ", " Débutant" };
			Report.BackgroundImage = Resources.Report;
			AboutB.BackgroundImage = Resources.Menu;
			QuitB.BackgroundImage = Resources.Menu;
			StartB.BackgroundImage = Resources.Menu;
			RestartB.BackgroundImage = Resources.Menu;
			SettingB.BackgroundImage = Resources.Menu;
			BackB.BackgroundImage = Resources.Control;
			BackgroundImage = Resources.Frame;
			// This order must match the index order of the language arrays, 0 for French and 1 for
			// English, since SelectedIndex indexes them.
			LanguageLB.DataSource = new object[] { "Français", "English" };

			//Initialisation of the languages
			QuitLang = new string[] { "Quitter", "Quit" };
			AboutLang = new string[] { "A propos", "About" };
			StartLang = new string[] { "Jouer", "Play" };
			BackLang = new string[] { "Sortie", " Exit" };
			RestartLang = new string[] { "Rejouer", "Replay" };
			SettingLang = new string[] { "Paramettres", "Setting" };

			Difficulty = new string[][] { new string[] { "Difficulté ", " Professional ", " amateur ", " Débutant" }, new string[] { "Difficulty", "Professional", "Amateur", "Beginner" } };
			AboutGame = new string[] { "Le jeu TrioAlignment:\n\n- Une table à 9 cases\n- Chaque personne a droit à 3 jetons" +
				"\n\n- La première à aligner ses trois jetions gagne \n\n- Initialement chacune " +
				"place à tour de rôle un jeton\n- Une fois le 3ème jeton placé:" +
				"\n- Si pas de gagnant, il faut déplacer les jetons en essayant de les aligner" +
				"\n\n- PS: faire attention au positionnement de l'adversaire", " The TrioAlignment game : " +
				"\n \n- A table with 9 squares " +
				"\n\n" +
				"- Every one is entitled to 3 tokens " +
				"\n \n " +
				"First one to align three tokes is winner " +
				"\n " +
				"Initially each places a token in turn  " +
				"\n " +
				"Once the 3rd token is laced: " +
				"\n- If no winner , move the token trying to align them  " +
				"\n\n PS: pay attention to the positioning of the adversary " }; 
			BackB.Text = BackLang[0];
			QuitB.Text = QuitLang[0];
			AboutB.Text = AboutLang[0];
			StartB.Text = StartLang[0];
			SettingB.Text = SettingLang[0];
			RestartB.Text = RestartLang[0];
		}

		//make token move
		private void MoveToken_Click(object sender, EventArgs e)
		{
			Button s = (Button)sender;

			//check if it is the player who had the hand
			if (Hand == 0) return;
			if (TempTabIndex == -1)
			{
				// Images are compared by reference, which works because cells are given the very
				// Bitmap objects stored in TokensImages.
				if (s.Image != TokensImages[Hand]|| s.Image==null){ 
					GameMeloNotice.controls.play();
					Report.Text = "Select your token";
					
				}else{ 
					Report.Text = "";
					TempTabIndex = s.TabIndex;
				}
					
			}
			else
			{
				if (s.Image == null)
				{
					Report.Text = "";
					// TabIndex holds row * TableSize + column; with TableSize 3, TabIndex 5 gives
					// row 1, column 2.
					int fromRow = TempTabIndex / TableSize;
					int fromColumn = TempTabIndex % TableSize;
					int toRow = s.TabIndex / TableSize;
					int toColumn = s.TabIndex % TableSize;

					if (GameCtrl.Adjacents(fromRow, fromColumn, toRow, toColumn))
					{
						PlayerTimer.Stop();
						GameCtrl.Set_User_Point(fromRow, fromColumn, toRow, toColumn);
						s.Image = Grid[fromRow, fromColumn].Image;
						Grid[fromRow, fromColumn].Image = null;
						TempTabIndex = -1;
						MachineTimer.Start();

						if (GameCtrl.Player_Win())
						{
							GameMelo.controls.play();
							UpdateGame();
							GameMelo.controls.stop();
						}
						else
						{
							// The turn countdown label is hidden during the machine's turn and
							// added back when the machine hands over.
							Controls.Remove(ChronoL);
							// Hand flips only when nobody won, because UpdateGame credits the side
							// Hand still points to.
							Hand = 1 - Hand;
							Chrono = 60;
							GameMeloTouch.controls.play();
						}
					}
					else
					{
						GameMeloNotice.controls.play();
						Report.Text = "Put the token in the adjacent box. \n Restart";
						TempTabIndex = -1;
					}
				}
				else
				{
					GameMeloNotice.controls.play();
					Report.Text = "Put the token in the empty box. \n Restart";
					TempTabIndex = -1;
				}
			}
		}

		//Place token of the user
		private void PlaceToken_Click(object sender, EventArgs e)
		{
			Button input = (Button)sender;
			int i = input.TabIndex / TableSize;
			int j = input.TabIndex % TableSize;

			//the person places only once the machine has handed over
			if (Hand == 0) return;

			//if the place is empty
			if (Grid[i, j].Image == null)
			{
				Report.Text = "";

				//Stop the player timer
				PlayerTimer.Stop();

				//Places the token
				Grid[i, j].Image = TokensImages[Hand];
				//adds the user thing
				GameCtrl.Add_User_Point(i, j);

				//Start the machine timer
				MachineTimer.Start();

				//Increments count of the tokens
				CountTokens += 1;

				//determines if the user win
				if (CountTokens == 4)
				{
					if (GameCtrl.Player_Win())
					{
						UpdateGame();
						return;
					}
				}
				else if (CountTokens == 5)
				{
					if (GameCtrl.Player_Win())
					{
						GameMelo.controls.play();
						UpdateGame();
						GameMelo.controls.stop();
						return;
					}
					else
					{
						// Unsubscribing before subscribing keeps exactly one tick handler, so the
						// machine now moves tokens instead of placing them.
						MachineTimer.Tick -= Machine_Puts_Token;
						MachineTimer.Tick += Machine_Moves_Token;
						for (int x = 0; x < TableSize; x++)
						{
							for (int y = 0; y < TableSize; y++)
							{
								// Every cell swaps its click handler, so later clicks select and
								// move tokens instead of placing new ones.
								Grid[x, y].Click -= (PlaceToken_Click);
								Grid[x, y].Click += (MoveToken_Click);
							}
						}
					}
				}
				
				Controls.Remove(ChronoL);
				Hand = 1 - Hand;
				Chrono = 60;
				GameMeloTouch.controls.play();
			}
			else
			{
				GameMeloNotice.controls.play();
				Report.Text = "Put the token in the empty box";
			}
		}

		//Token placed by the Machine
		private void Machine_Puts_Token(object sender, EventArgs e)
		{
            // Stopping first makes the machine act once per start; the timer is started again only
            // after the person's next action.
            MachineTimer.Stop();
            int[] point = GameCtrl.Machine_Puts_Token();
			
            Grid[point[0], point[1]].Image = TokensImages[Hand];

            CountTokens += 1;

			if (CountTokens == 4)
			{
				if (GameCtrl.Machine_Win())
				{
					GameMelo2.controls.play();
					UpdateGame();
					GameMelo2.controls.stop();
					return;
				}
			}else if (CountTokens == 5)
			{
				if (GameCtrl.Machine_Win())
				{
					GameMelo2.controls.play();
					UpdateGame();
					GameMelo2.controls.stop();
					return;
				}
				else
				{
					
					MachineTimer.Tick -= Machine_Puts_Token;
					MachineTimer.Tick += Machine_Moves_Token;
					for (int i = 0; i < TableSize; i++)
					{
						for (int j = 0; j < TableSize; j++)
						{
							Grid[j, i].Click -= (PlaceToken_Click);
							Grid[j, i].Click += (MoveToken_Click);
						}
					}
				}
			}
			Hand = 1 - Hand; 
			// Chrono was reset to 60 when the person's turn ended, so the countdown restarts from
			// full.
			PlayerTimer.Start();
			Controls.Add(ChronoL);
			GameMeloTouch.controls.play();
		}
		private void Machine_Moves_Token(object sender, EventArgs e)
		{
			MachineTimer.Stop();
			int[] move = GameCtrl.Machine_Moves_Token();

			// move holds the source row and column, then the destination row and column.
			Grid[move[2], move[3]].Image = Grid[move[0], move[1]].Image;
			Grid[move[0], move[1]].Image = null;
			
			
			if (GameCtrl.Machine_Win())
			{
				GameMelo2.controls.play();
				UpdateGame();
				GameMelo2.controls.stop();
			}
			else
			{
				Hand = 1 - Hand;
				PlayerTimer.Start();
				Controls.Add(ChronoL);
				GameMeloTouch.controls.play();
			}
		}

		//Is for initializing the game
		private void StartGame()
		{
			//Stop the timers of a previous game
			if (MachineTimer != null) MachineTimer.Stop();
			if (PlayerTimer != null) PlayerTimer.Stop();
			if (GameTimer != null) GameTimer.Stop();

			//Clear all the controls in the form
			Controls.Clear();

			//Initialize the timer
			MachineTimer = new Timer();
			MachineTimer.Interval = 945;

			PlayerTimer = new Timer();
			PlayerTimer.Interval = 1000;
			PlayerTimer.Tick += ShowChrono;
			
			GameTimer = new Timer();
			GameTimer.Interval = 60000;
			GameTimer.Tick += ShowTimer;

			//A new game starts with a full countdown and no minute elapsed
			Chrono = 60;
			Time = 0;
			TimerL.Text = "0";

			//Inizizae the game process
			GameCtrl.Initialize_Game();

			//Adds the components for the game
			Controls.Add(InfoPlayer2);
			Controls.Add(InfoPlayer1);
			Controls.Add(BackB);
			Controls.Add(RestartB);
			Controls.Add(Report);
			Controls.Add(TimerL);

			//Initializes the table
			InitializeTable();

			//indicates which player has the token or who (machine or player) placed the previous token
			Hand = 0;
			TempTabIndex = -1;
			// Starting at -1, the machine's placements bring the count to 0, 2 and 4 and the
			// person's to 1, 3 and 5, so 5 means all six tokens are down.
			CountTokens = -1;

			// Scores are reset only here; UpdateGame keeps them across rounds.
			Score = new int[2];

			//initialiez the TokensImages
			TokensImages = new Bitmap[] { Resources.Token1, Resources.Token2 };
			
			PlayersImages = new Bitmap[] { Resources.Player1, Resources.Player2 };
			// Which label belongs to the machine is random; InfoPlayers is indexed like Hand, 0
			// for the machine and 1 for the person.
			Random rnd = new Random();
			if (rnd.Next(2) == 0)
			{
				InfoPlayers = new Label[] { InfoPlayer1, InfoPlayer2 };
			}
			else
			{
				InfoPlayers = new Label[] { InfoPlayer2, InfoPlayer1 };
			}
			// Name is reused as the prefix of the score text in UpdateGame.
			InfoPlayers[0].Name = "Machine";
			InfoPlayers[1].Name = "Player";
			InfoPlayers[0].Text = "Machine: 0 ";
			InfoPlayers[1].Text = "Person: 0";

			InfoPlayers[0].BackgroundImage = PlayersImages[0];
			InfoPlayers[1].BackgroundImage = PlayersImages[1];

			//Makes the machine starts the game 
			MachineTimer.Tick += Machine_Puts_Token;
			MachineTimer.Start();
		}

		//Determine the the counter of the player hands
		private void ShowChrono(object sender, EventArgs e)
		{
			// The value is shown before it is decremented, so the label counts 60 down to 1 and
			// the turn ends on the sixtieth tick.
			ChronoL.Text = "" + Chrono--;

			if (Chrono == 0)
			{
				Controls.Remove(ChronoL);
				// Flipping Hand first makes UpdateGame score the opponent of the side that ran out
				// of time.
				Hand = 1 - Hand;
				PlayerTimer.Stop();
				Chrono = 60;
				UpdateGame();
			}
		}

		private void ShowTimer(object sender, EventArgs e)
		{
			// GameTimer ticks once a minute, so the round is declared drawn after the fifteenth
			// minute.
			TimerL.Text = "" + Time++;

			if (Time == 15)
			{
				Controls.Remove(ChronoL);
				// -1 is the draw marker UpdateGame checks for; a draw adds a point to both sides.
				Hand = -1;

				GameTimer.Stop();
				Time = 0;

				UpdateGame();
			}
		}

		//Update different informations
		private void UpdateGame()
		{
			MachineTimer.Stop();
			// The person's countdown starts from full in the next round, whoever ended this one.
			PlayerTimer.Stop();
			Chrono = 60;
			if (Hand == -1)
			{
			
				InfoPlayers[0].Text = InfoPlayers[0].Name + ": " + ++Score[0];
				InfoPlayers[1].Text = InfoPlayers[1].Name + ": " + ++Score[1];
				MessageBox.Show("Drawn game");
			}
			else
			{
				InfoPlayers[Hand].Text = InfoPlayers[Hand].Name + ": " + ++Score[Hand];
				MessageBox.Show(InfoPlayers[Hand].Name + " win");

			}

			GameCtrl.Initialize_Game();
			ReinitializeTable();

			Hand = 0;
			TempTabIndex = -1;
			CountTokens = -1;

			// Removing before adding leaves each cell with exactly one PlaceToken_Click handler,
			// whatever phase the round ended in.
			foreach (Button btn in Grid)
			{
				btn.BackgroundImage = Resources.Box;
				btn.Click -= (PlaceToken_Click);
				btn.Click += (PlaceToken_Click);
				btn.Click -= (MoveToken_Click);
			}
			// The machine goes back to placing tokens, again with a single subscription.
			MachineTimer.Tick -= Machine_Puts_Token;
			MachineTimer.Tick += Machine_Puts_Token;
			MachineTimer.Tick -= Machine_Moves_Token;
			MachineTimer.Start();
		}
		//Restart the entire game
		private void RestartB_Click(object sender, EventArgs e)
		{
			
			StartGame();
		}
		//Languages Combobox
		private void LanguageLB_SelectedIndexChanged(object sender, EventArgs e)
		{
			IndexLanguage = LanguageLB.SelectedIndex;
			BackB.Text = BackLang[LanguageLB.SelectedIndex];
			QuitB.Text = QuitLang[LanguageLB.SelectedIndex];
			AboutB.Text = AboutLang[LanguageLB.SelectedIndex];
			StartB.Text = StartLang[LanguageLB.SelectedIndex];
			SettingB.Text = SettingLang[LanguageLB.SelectedIndex];
			RestartB.Text = RestartLang[LanguageLB.SelectedIndex];
			DifficultyLB.DataSource = (Difficulty[IndexLanguage]);
		}

		//Clicked the about button in the main Menu
		private void AboutB_Click(object sender, EventArgs e)
		{
			//Removes all the controls
			Controls.Clear();

			//sets the controls
			Controls.Add(BackB);
			Controls.Add(AboutL);

			AboutL.Text = AboutGame[IndexLanguage];
		}

		//START the game button  in the main Menu
		private void StartB_Click(object sender, EventArgs e)
		{
			StartGame();
		}

		//QUIT the Application
		private void QuitB_Click(object sender, EventArgs e)
		{
			Close();
		}

		//Settings the application
		private void SettingB_Click(object sender, EventArgs e)
		{
			
			//Removes all the controls
			Controls.Clear();

			//sets the controls
			Controls.Add(BackB);
			Controls.Add(LanguageLB);
			Controls.Add(DifficultyLB);
		}

		//BACK Button General
		private void BackB_Click(object sender, EventArgs e)
		{
			//Stop the timers of a game left for the menu
			if (MachineTimer != null) MachineTimer.Stop();
			if (PlayerTimer != null) PlayerTimer.Stop();
			if (GameTimer != null) GameTimer.Stop();

			//Removes all the controls
			Controls.Clear();

			//Sets the default controls for the menu
			Controls.Add(BackB);
			Controls.Add(StartB);
			Controls.Add(AboutB);
			Controls.Add(SettingB);
			Controls.Add(QuitB);
		}

		private void Difficulty_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The raw index goes to the controller, including 0, the title entry at the top of the
			// list.
			GameCtrl.SetMaxIndexNode(DifficultyLB.SelectedIndex);
		}
		
		//Clean up any resources being used
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		//Draw the Table here because the component lie
        public void DrawLines(object sender, PaintEventArgs e)
        {
            Pen blackPen = new Pen(Color.Black, 3);

            // The board is a 360-pixel square from 220 to 580, with both diagonals and both
            // midlines through 400.
            int first = 220;
            int last = 580;
            int middle = 400;

            int side = 360;

            e.Graphics.DrawRectangle(blackPen, first, first, side, side);
            e.Graphics.DrawLine(blackPen, first, first, last, last);
            e.Graphics.DrawLine(blackPen, last, first, first, last);
            e.Graphics.DrawLine(blackPen, first, middle, last, middle);
           e.Graphics.DrawLine(blackPen, middle, first, middle, last);
            blackPen.Dispose();
        }

		//Restore the table
		private void ReinitializeTable()
		{

			//Start the tables image to zero
			for (int i = 0; i < TableSize; i++)
			{
				for (int j = 0; j < TableSize; j++)
				{
					Hand = 0;
					Grid[i, j].Image = null;
					Grid[i, j].Click -= (PlaceToken_Click);
					Grid[i, j].Click -= (MoveToken_Click);
					Grid[i, j].Click += (PlaceToken_Click);
				}
			}

			GameTimer.Start();
		}

		//Initialize the components for the tables
		private void InitializeTable()
		{
			TopTableX = 192;
			TopTableY = 190;

			int x = TopTableX;
			int y = TopTableY;
			// Cells step 180 pixels apart (60 + 120); their centres at 192 + 30 = 222, 402 and 582
			// sit on the lines drawn at 220, 400 and 580 in DrawLines.
			int itemSpacing = 120;
			BoxSize = 60;
			//Release the buttons of a previous table
			if (Grid != null) foreach (Button old in Grid) old.Dispose();
			Grid = new Button[TableSize, TableSize];
			for (int i = 0; i < TableSize; i++)
			{
				for (int j = 0; j < TableSize; j++)
				{
					Button btn = new Button();
					btn.Location = new Point(x, y);
					btn.BackgroundImage = Resources.Box;
					btn.AutoSize = true;
					// Click handlers decode the cell from this value, so it must stay row *
					// TableSize + column.
					btn.TabIndex = i * TableSize + j;
					btn.Size = new Size(BoxSize, BoxSize);
					btn.Click += (PlaceToken_Click);
					x += BoxSize + itemSpacing;
					Grid[i, j] = btn;
					Controls.Add(btn);

				}
				y += BoxSize + itemSpacing;
				x = TopTableX;
			}
			GameTimer.Start();
		}

	}
}
