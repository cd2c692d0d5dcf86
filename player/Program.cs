// Starts the scene, then reads taps from standard input: each line names the objects tapped at the same
// moment. After each line the clock runs until no coroutine waits. Input ends the program, as does the game's quit.
using System;
using UnityEngine;

bool quit = false;
Application.quitting += () => quit = true;
Scene scene = new Scene();
Time.Run();
string line;
while (!quit && (line = Console.ReadLine()) != null)
{
	scene.Tap(line);
	Time.Run();
}
