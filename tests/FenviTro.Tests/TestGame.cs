using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// The engine's objects are global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenviTro.Tests
{
	/// <summary>
	/// A game that records its callbacks, runs the test's own actions in them and ends after
	/// Frames updates.
	/// </summary>
	class TestGame : Game
	{
		public readonly List<string> Calls = new List<string>();
		public int Frames = 3;
		public int Updates;
		public bool InitResult = true;
		public Action<TestGame> OnInitPre = g => { }, OnInit = g => { }, OnUpdate = g => { }, OnDraw = g => { };

		public override void InitPre() { Calls.Add("InitPre"); OnInitPre(this); }
		public override bool Init() { Calls.Add("Init"); OnInit(this); return InitResult; }
		public override bool Update() { Calls.Add("Update"); Updates++; OnUpdate(this); return Updates < Frames; }
		public override void Draw() { Calls.Add("Draw"); OnDraw(this); }
		public override void Shut() { Calls.Add("Shut"); }

		/// <summary>Runs game and returns what it printed.</summary>
		public static string RunPrinted(Game game)
		{
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try { game.Run(); } finally { Console.SetOut(console); }
			return output.ToString();
		}

		/// <summary>A new empty folder for a game's IOPath.</summary>
		public static string NewDataPath()
		{
			string dir = Path.Combine(Path.GetTempPath(), "fenvitro-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}
	}
}
