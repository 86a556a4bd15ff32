// Stand-in for PascalABC.NET's __RedirectIOMode unit: this program calls only its start.
namespace __RedirectIOMode
{
public class __RedirectIOMode
{
public static void __InitModule__()
{
}
}
}
