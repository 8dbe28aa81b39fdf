// Starts the game at the logo and plays it from the commands typed on standard input.
using System;
using UnityEngine;

player.start(Environment.TickCount);
string line;
while (!Application.quit && (line = Console.ReadLine()) != null) player.command(line);
