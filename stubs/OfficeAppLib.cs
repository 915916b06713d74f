// Stand-in for OfficeAppLib.OutLookSend, Outlook's automation for sending mail. Nothing calls a
// member of it, so it has none.
namespace OfficeAppLib;

public class OutLookSend
{
}
