// Stand-in for PascalABC.NET's PABCExtensions unit: this program calls only its start.
namespace PABCExtensions
{
public class PABCExtensions
{
public static void __InitModule__()
{
}
}
}
