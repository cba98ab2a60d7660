namespace TrioAlignment
{
	partial class TrioApp
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Label of the hint to remind game information.
		/// </summary>
		private System.Windows.Forms.Label Report;

		/// <summary>
		/// 2D table to put/move tokens.
		/// </summary>
		private System.Windows.Forms.Button[,] Grid;

		/// <summary>
		/// Label of the informations about the 1st player (score).
		/// </summary>
		private System.Windows.Forms.Label InfoPlayer1;

		/// <summary>
		/// Label of the informations about the 2nd player (score).
		/// </summary>
		private System.Windows.Forms.Label InfoPlayer2;

		/// <summary>
		/// ListBox to set the difficulty of the game.
		/// </summary>
		private System.Windows.Forms.ListBox DifficultyLB;

		/// <summary>
		/// ListBox to set the language of the game.
		/// </summary>
		private System.Windows.Forms.ListBox LanguageLB;

		/// <summary>
		/// Button to about some information about the game.
		/// </summary>
		private System.Windows.Forms.Button AboutB;

		/// <summary>
		/// Button to start the game.
		/// </summary>
		private System.Windows.Forms.Button StartB;

		/// <summary>
		/// Button to quit the game.
		/// </summary>
		private System.Windows.Forms.Button QuitB;

		/// <summary>
		/// Label of the information of the game.
		/// </summary>
		private System.Windows.Forms.Label AboutL;

		/// <summary>
		/// Button to back to the Main menu.
		/// </summary>
		private System.Windows.Forms.Button BackB;

		/// <summary>
		/// Button to restart the current game.
		/// </summary>
		private System.Windows.Forms.Button RestartB;

		/// <summary>
		/// Button to go to the settings menu of the game.
		/// </summary>
		private System.Windows.Forms.Button SettingB;

		/// <summary>
		/// Label to indicate the seconds left for the player's turn.
		/// </summary>
		private System.Windows.Forms.Label ChronoL;

		/// <summary>
		/// Label to indicate the time passed while playing.
		/// </summary>
		private System.Windows.Forms.Label TimerL;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Report = new System.Windows.Forms.Label();
			this.InfoPlayer1 = new System.Windows.Forms.Label();
			this.InfoPlayer2 = new System.Windows.Forms.Label();
			this.ChronoL = new System.Windows.Forms.Label();
			this.TimerL = new System.Windows.Forms.Label();
			this.DifficultyLB = new System.Windows.Forms.ListBox();
			this.LanguageLB = new System.Windows.Forms.ListBox();
			this.AboutB = new System.Windows.Forms.Button();
			this.StartB = new System.Windows.Forms.Button();
			this.QuitB = new System.Windows.Forms.Button();
			this.AboutL = new System.Windows.Forms.Label();
			this.BackB = new System.Windows.Forms.Button();
			this.RestartB = new System.Windows.Forms.Button();
			this.SettingB = new System.Windows.Forms.Button();
			this.SuspendLayout();

			//
			// Report
			//
			this.Report.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Report.Location = new System.Drawing.Point(100, 90);
			this.Report.Name = "Report";
			this.Report.Size = new System.Drawing.Size(600, 30);
			this.Report.TabIndex = 10;

			//
			// ChronoLabel
			//
			this.ChronoL.AutoSize = true;
			this.ChronoL.BackColor = System.Drawing.Color.Transparent;
			this.ChronoL.ForeColor = System.Drawing.Color.Snow;
			this.ChronoL.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ChronoL.Location = new System.Drawing.Point(290, 130);
			this.ChronoL.Name = "ChronoL";
			this.ChronoL.Size = new System.Drawing.Size(89, 20);
			this.ChronoL.TabIndex = 14;

			//
			// TimerLabel
			//
			this.TimerL.AutoSize = true;
			this.TimerL.ForeColor = System.Drawing.Color.Snow;
			this.TimerL.BackColor = System.Drawing.Color.Transparent;
			this.TimerL.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TimerL.Location = new System.Drawing.Point(540, 130);
			this.TimerL.Name = "TimerL";
			this.TimerL.Size = new System.Drawing.Size(89, 20);
			this.TimerL.TabIndex = 14;
			this.TimerL.Text = "0";

			//
			// InfoPlayer1
			//
			this.InfoPlayer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InfoPlayer1.ForeColor = System.Drawing.Color.White;
			this.InfoPlayer1.Location = new System.Drawing.Point(150, 50);
			this.InfoPlayer1.Name = "InfoPlayer1";
			this.InfoPlayer1.Size = new System.Drawing.Size(200, 30);
			this.InfoPlayer1.TabIndex = 9;

			//
			// InfoPlayer2
			//
			this.InfoPlayer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InfoPlayer2.ForeColor = System.Drawing.Color.White;
			this.InfoPlayer2.Location = new System.Drawing.Point(450, 50);
			this.InfoPlayer2.Name = "InfoPlayer2";
			this.InfoPlayer2.Size = new System.Drawing.Size(200, 30);
			this.InfoPlayer2.TabIndex = 10;

			//
			// DifficultyLB
			//
			this.DifficultyLB.BackColor = System.Drawing.Color.BurlyWood;
			this.DifficultyLB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DifficultyLB.ForeColor = System.Drawing.Color.White;
			this.DifficultyLB.FormattingEnabled = true;
			this.DifficultyLB.ItemHeight = 24;
			this.DifficultyLB.Location = new System.Drawing.Point(300, 231);
			this.DifficultyLB.Name = "DifficultyLB";
			this.DifficultyLB.Size = new System.Drawing.Size(138, 100);
			this.DifficultyLB.TabIndex = 1;
			this.DifficultyLB.SelectedIndexChanged += new System.EventHandler(this.Difficulty_SelectedIndexChanged);

			//
			// LanguageLB
			//
			this.LanguageLB.BackColor = System.Drawing.Color.BurlyWood;
			this.LanguageLB.DataSource = new string[] {"English",
            "Français"};
			this.LanguageLB.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LanguageLB.FormattingEnabled = true;
			this.LanguageLB.ItemHeight = 31;
			this.LanguageLB.Location = new System.Drawing.Point(300, 364);
			this.LanguageLB.Name = "LanguageLB";
			this.LanguageLB.Size = new System.Drawing.Size(139, 97);
			this.LanguageLB.TabIndex = 3;
			this.LanguageLB.SelectedIndexChanged += new System.EventHandler(this.LanguageLB_SelectedIndexChanged);

			//
			// AboutB
			//
			this.AboutB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.AboutB.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AboutB.Location = new System.Drawing.Point(387, 263);
			this.AboutB.Margin = new System.Windows.Forms.Padding(4);
			this.AboutB.Name = "AboutB";
			this.AboutB.Size = new System.Drawing.Size(272, 42);
			this.AboutB.TabIndex = 8;
			this.AboutB.UseVisualStyleBackColor = true;
			this.AboutB.Click += new System.EventHandler(this.AboutB_Click);

			//
			// StartB
			//
			this.StartB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.StartB.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StartB.Location = new System.Drawing.Point(387, 356);
			this.StartB.Margin = new System.Windows.Forms.Padding(4);
			this.StartB.Name = "StartB";
			this.StartB.Size = new System.Drawing.Size(272, 42);
			this.StartB.TabIndex = 9;
			this.StartB.UseVisualStyleBackColor = true;
			this.StartB.Click += new System.EventHandler(this.StartB_Click);

			//
			// QuitB
			//
			this.QuitB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.QuitB.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.QuitB.Location = new System.Drawing.Point(387, 555);
			this.QuitB.Margin = new System.Windows.Forms.Padding(4);
			this.QuitB.Name = "QuitB";
			this.QuitB.Size = new System.Drawing.Size(272, 42);
			this.QuitB.TabIndex = 10;
			this.QuitB.UseVisualStyleBackColor = true;
			this.QuitB.Click += new System.EventHandler(this.QuitB_Click);

			//
			// AboutL
			//
			this.AboutL.ForeColor = System.Drawing.Color.BlanchedAlmond;
			this.AboutL.BackColor = System.Drawing.Color.Transparent;
			this.AboutL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.AboutL.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AboutL.Location = new System.Drawing.Point(150, 102);
			this.AboutL.Name = "AboutL";
			this.AboutL.Size = new System.Drawing.Size(519, 600);
			this.AboutL.TabIndex = 11;
			this.AboutL.Text = "AboutL";

			//
			// BackB
			//
			this.BackB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BackB.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BackB.Location = new System.Drawing.Point(680, 610);
			this.BackB.Name = "BackB";
			this.BackB.Size = new System.Drawing.Size(100, 34);
			this.BackB.TabIndex = 12;
			this.BackB.Click += new System.EventHandler(this.BackB_Click);

			//
			// RestartB
			//
			this.RestartB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RestartB.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RestartB.Location = new System.Drawing.Point(330, 130);
			this.RestartB.Name = "RestartB";
			this.RestartB.Size = new System.Drawing.Size(204, 34);
			this.RestartB.TabIndex = 2;
			this.RestartB.Click += new System.EventHandler(this.RestartB_Click);

			//
			// SettingB
			//
			this.SettingB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingB.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingB.Location = new System.Drawing.Point(387, 457);
			this.SettingB.Margin = new System.Windows.Forms.Padding(4);
			this.SettingB.Name = "SettingB";
			this.SettingB.Size = new System.Drawing.Size(272, 42);
			this.SettingB.TabIndex = 13;
			this.SettingB.UseVisualStyleBackColor = true;
			this.SettingB.Click += new System.EventHandler(this.SettingB_Click);

			//
			// TrioApp
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1067, 812);
			this.Controls.Add(this.SettingB);
			this.Controls.Add(this.QuitB);
			this.Controls.Add(this.StartB);
			this.Controls.Add(this.AboutB);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "TrioApp";
			this.Text = "TrioAlignment";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawLines);
			this.ResumeLayout(false);
		}
	}
}
