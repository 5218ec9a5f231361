// Stand-in for the screen runtime's control types: the host can't be had, so this holds only
// what the call-outs use.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
