using System;
using GraphABC;
using PABCSystem;
using PABCExtensions;

namespace main
{
/// класс Ball
public class TBall
{
/// абсцисса стартовой позиции
public int PosX;
/// ордината стартовой позиции
public int PosY;
/// горизонтальная скорость
public int SpeedX;
/// вертикальная скорость
public int SpeedY;
/// рисунок
public Picture Image;

public void Initialize()
{
}

/// конструктор
/// @param xx абсцисса стартовой позиции
/// @param yy ордината стартовой позиции
/// @param hvv горизонтальная скорость
/// @param vvv вертикальная скорость
/// @param pict рисунок
public TBall(int xx, int yy, int hvv, int vvv, Picture pict)
{
Initialize();
PosX = xx;
PosY = yy;
SpeedX = hvv;
SpeedY = vvv;
Image = pict;
}

// move 
public void Move()
{
PosX = PosX+SpeedX;
PosY = PosY+SpeedY;
// A step can pass the edge by up to the speed; the sign then flips and the next step moves back.
// For example, with width 800, image 100, PosX 698 and speed 5: 703+100 >= 800, so speed becomes
// -5.
if ( ((PosX+Image.Width>=GraphABC.GraphABC.Window().Width) || (PosX<=0))
 ) SpeedX = SpeedX*(-1);
if ( ((PosY+Image.Height>=GraphABC.GraphABC.Window().Height) || (PosY<=0))
 ) SpeedY = SpeedY*(-1);
}

// render 
public void render()
{
Image.Draw(PosX, PosY);
}
protected internal TBall()
{
Initialize();
}
}

public partial class ModuleInfoAttribute: Attribute
 { // атрибут 
    public string ns;
    public int count;
    public ModuleInfoAttribute(int count, string ns)
    {
       this.count = count;
       this.ns = ns;
    }
 }
}
