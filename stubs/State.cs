// Stand-in for the screen runtime's request state: the host can't be had, so this holds only
// what the call-outs use.
namespace Ramco.VW.RT.State
{
    public class VWRequestState
    {
    }
}
