using System;
using UnityEngine;

// Starts the game at the main menu and reads commands from standard input until its end or until
// the game quits.
Host.Start();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null)
	Host.Run(line);
