// Stand-in for PascalABC.NET's PABCSystem unit: only what src/ calls.
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace PABCSystem
{
public class PABCSystem
{
public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
static System.Random R = new System.Random();

public static int Random(int n)
{
return R.Next(n);
}

public static void __InitModule__()
{
Thread.CurrentThread.CurrentCulture = new CultureInfo((string)__CONFIG__["full_locale"]);
}

public static void __FinalizeModule__()
{
}
}
}
