// The demo's entry: plays the scene, reading one mouse command a line (click NAME, hover NAME, drag X, wait SECONDS).
using System;
using System.Globalization;

public static class Program
{
	public static void Main()
	{
		DemoScene scene = new DemoScene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Splitting into at most two parts keeps everything after the first space as the
			// argument, so a name containing spaces stays whole, while an empty line leaves
			// words[0] empty and falls through to the usage message.
			string[] words = line.Trim().Split(' ', 2);
			string argument = words.Length > 1 ? words[1].Trim() : "";
			// Invariant culture makes "0.5" parse the same in any locale.
			bool isNumber = float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float number);
			Console.WriteLine("> " + line.Trim());
			if (words[0] == "click" || words[0] == "hover")
			{
				// A false result skips the report below.
				if (!(words[0] == "click" ? scene.Click(argument) : scene.Hover(argument)))
				{
					Console.WriteLine("no collider named '" + argument + "' in the scene");
					continue;
				}
			}
			else if (words[0] == "drag" && isNumber)
			{
				scene.Drag(number);
			}
			else if (words[0] == "wait" && isNumber)
			{
				scene.Wait(number);
			}
			else
			{
				Console.WriteLine("commands: click NAME, hover NAME, drag X, wait SECONDS");
				continue;
			}
			Console.WriteLine(scene.Report());
		}
	}
}
