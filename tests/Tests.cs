/*
 * Runs the program's Main on a background thread and checks the balls it builds, then checks one
 * step of TBall.Move near the window edges and in open space.
 */
using System.Linq;
using System.Threading;
using GraphABC;
using main;
using Xunit;

public class Tests
{
[Fact]
public void Animates()
{
new Thread(Program.Main) { IsBackground = true }.Start();
// Waits for both a missing array and unfilled slots.
while (Program.arr_balls == null || Program.arr_balls.Contains(null))
Thread.Sleep(50);
var w = GraphABC.GraphABC.Window();
Assert.Equal("Flying cabbage", w.Title);
Assert.Equal(120, Program.arr_balls.Length);
foreach (var b in Program.arr_balls)
{
// Positions may lie up to 7 pixels past any edge of the client area.
Assert.InRange(b.PosX, -7, w.Width - b.Image.Width + 7);
Assert.InRange(b.PosY, -7, w.Height - b.Image.Height + 7);
Assert.InRange(System.Math.Abs(b.SpeedX), 1, 8);
Assert.InRange(System.Math.Abs(b.SpeedY), 1, 8);
}
var x = Program.arr_balls.Select(b => b.PosX).ToArray();
Thread.Sleep(300);
Assert.NotEqual(x, Program.arr_balls.Select(b => b.PosX));
}

[Fact]
public void Bounces()
{
Program.InitializeModules();
var p = new Picture(Program.name_of_img);
int w = GraphABC.GraphABC.Window().Width;
var a = new TBall(w - p.Width - 2, 1, 4, -3, p);
var c = new TBall(10, 20, 4, -3, p);
a.Move();
c.Move();
// a starts 2 pixels inside the right edge and 1 below the top; moving by (4, -3) puts it at w -
// p.Width + 2 and -2, with both speeds negated, while c moves to (14, 17) unchanged.
Assert.Equal(new[] { w - p.Width + 2, -2, -4, 3 }, new[] { a.PosX, a.PosY, a.SpeedX, a.SpeedY });
Assert.Equal(new[] { 14, 17, 4, -3 }, new[] { c.PosX, c.PosY, c.SpeedX, c.SpeedY });
}
}
