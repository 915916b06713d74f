// Stand-in for the third-party ExtensibleDialogs.OpenFileDialog, an extended file dialog. It is
// only the type of a field here, so it has no members.
namespace ExtensibleDialogs;

public class OpenFileDialog
{
}
