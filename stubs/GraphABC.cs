// Stand-in for PascalABC.NET's GraphABC unit, on Windows Forms: only what src/ calls.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC
{
public class GraphABC
{
static GraphABCWindow W;
internal static Bitmap B = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
internal static Graphics G = Graphics.FromImage(B);
static bool L;

public static void __InitModule__()
{
var r = new ManualResetEvent(false);
var t = new Thread(() =>
{
W = new GraphABCWindow();
W.Shown += (s, e) => r.Set();
Application.Run(W);
});
t.IsBackground = true;
t.SetApartmentState(ApartmentState.STA);
t.Start();
r.WaitOne();
}

public static GraphABCWindow Window()
{
return W;
}

/// <summary>
/// Unlike PascalABC.NET's GraphABC, which offers UnlockDrawing, this stub never clears the flag, so
/// once it is locked only Redraw shows the buffer.
/// </summary>
public static void LockDrawing()
{
L = true;
}

public static void ClearWindow()
{
lock (B) G.Clear(Color.White);
Show();
}

internal static void Show()
{
if (!L) Redraw();
}

public static void Redraw()
{
W.Invoke(new Action(W.Refresh));
}
}

public class GraphABCWindow : Form
{
public string Title
{
get { return (string)Invoke(new Func<string>(() => Text)); }
set { Invoke(new Action(() => Text = value)); }
}

public new int Width
{
get { return (int)Invoke(new Func<int>(() => ClientSize.Width)); }
}

public new int Height
{
get { return (int)Invoke(new Func<int>(() => ClientSize.Height)); }
}

public void Maximize()
{
Invoke(new Action(() => WindowState = FormWindowState.Maximized));
}

protected override void OnPaintBackground(PaintEventArgs e)
{
lock (GraphABC.B) e.Graphics.DrawImage(GraphABC.B, 0, 0);
}

protected override void OnFormClosing(FormClosingEventArgs e)
{
Environment.Exit(0);
}
}

public class Picture
{
Bitmap P;

public Picture(string fileName)
{
P = new Bitmap(fileName);
}

public int Width
{
get { return P.Width; }
}

public int Height
{
get { return P.Height; }
}

public void Draw(int x, int y)
{
lock (GraphABC.B) GraphABC.G.DrawImage(P, x, y, P.Width, P.Height);
GraphABC.Show();
}
}
}
