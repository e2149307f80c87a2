#:package MonoGame.Framework.DesktopGL@3.8.3
#:include src/*.cs
#:include stubs/*.cs
using Celeste;
using Celeste.Mod.Grim2;
using Microsoft.Xna.Framework;

// Plays the game's part.
var level = new Level();
if (args.Length > 0) level.Session.Area.Mode = AreaMode.BSide;
level.Add(new Player(new Vector2(40, 80)));
var chaser = new FastBadelineChaser(Vector2.Zero, 1);
level.Add(chaser);
int frame = 0;
for (; !chaser.Collidable && frame < 600; frame++) level.Update();
Console.WriteLine($"Caught up on frame {frame} at {chaser.Position}");
