// The start: builds the scene, then runs one typed command a line until the input ends or the
// game quits.
using System;

GameScene scene = new GameScene();
for (string line; !scene.quit && (line = Console.ReadLine()) != null;) scene.Run(line);
