// Stand-in for Windows Media Player's COM interop (WMPLib): the media player is a device that
// these machines lack. It plays nothing; play() writes the file it would play to standard output.
using System;

namespace WMPLib
{
	//A media player with the file it plays and its controls
	public class WindowsMediaPlayer
	{
		//File to play
		public string URL { get; set; }

		//Play and stop controls of this player
		public PlayerControls controls { get; }

		public WindowsMediaPlayer()
		{
			controls = new PlayerControls(this);
		}
	}

	//Controls of a WindowsMediaPlayer
	public class PlayerControls
	{
		private readonly WindowsMediaPlayer Player;

		public PlayerControls(WindowsMediaPlayer player)
		{
			Player = player;
		}

		public void play()
		{
			Console.WriteLine("play " + Player.URL);
		}

		public void stop()
		{
		}
	}
}
