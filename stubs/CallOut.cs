// Stand-in for the screen runtime's call-out contract: the host can't be had, so this holds only
// the member that the example calls through it.
namespace Plf.Ramco.WebCallout.Interface
{
    public interface IIlboCallOut
    {
        void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage);
    }
}
