/*
 * Initializes the runtime modules once, then fills an array with 120 copies of one picture at
 * random positions and speeds, and redraws them forever. Each frame clears the window, draws every
 * ball, steps its position, and shows the result in a single Redraw.
 */
using System;
using GraphABC;
using PABCSystem;
using PABCExtensions;

namespace main
{
[ModuleInfo(4, "\u0010__RedirectIOMode\u0008GraphABC\nPABCSystem\u000EPABCExtensions")]
public class Program
{
// Объявление константы number_of_balls
public const int number_of_balls  = 120;
// Объявление константы name_of_img
public const string name_of_img  = "cabb.png";
// Объявление глобальной переменной arr_balls
public static TBall[] arr_balls;
// Объявление глобальной переменной CabbagePicture
public static Picture CabbagePicture;
// Объявление глобальной переменной initialized
public static bool initialized;
/// Основной метод
public static void Main()
{
InitializeModules();
Prepare();
RunAnimation();
PABCSystem.PABCSystem.__FinalizeModule__();
}

public static void RunAnimation()
{
CabbagePicture = new Picture(name_of_img);
GraphABC.GraphABC.Window().Title  = "Flying cabbage";
GraphABC.GraphABC.Window().Maximize();
// With drawing locked, frames reach the screen only at Redraw, so partial frames never show.
GraphABC.GraphABC.LockDrawing();
// Resizing the still-null array allocates a new one of number_of_balls elements.
System.Array.Resize(ref arr_balls, number_of_balls);
int last_index = arr_balls.Length-1;
// Picture size is subtracted so each start position keeps the whole image inside the window;
// speeds are Random(8)+1.
for (int i = 0; i <= last_index; i++)
arr_balls[i] = new TBall(PABCSystem.PABCSystem.Random(GraphABC.GraphABC.Window().Width-CabbagePicture.Width), PABCSystem.PABCSystem.Random(GraphABC.GraphABC.Window().Height-CabbagePicture.Height), PABCSystem.PABCSystem.Random(8)+1, PABCSystem.PABCSystem.Random(8)+1, CabbagePicture);
while (true)
{
GraphABC.GraphABC.ClearWindow();
for (int t = 0; t <= last_index; t++)
{
// Drawing before Move means the first frame shows the starting positions.
arr_balls[t].render();
arr_balls[t].Move();
}
GraphABC.GraphABC.Redraw();
}
}

// init 
public static void Prepare()
{
}

// RedirectIOMode initialization 
public static void InitializeModules()
{
// The flag makes repeated calls no-ops, so the locale keys are not added twice.
if (initialized == true)
return;
initialized = true;
PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
__RedirectIOMode.__RedirectIOMode.__InitModule__();
GraphABC.GraphABC.__InitModule__();
PABCSystem.PABCSystem.__InitModule__();
PABCExtensions.PABCExtensions.__InitModule__();
}
}
}
