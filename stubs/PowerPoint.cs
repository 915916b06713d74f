// Stand-in for PowerPoint's type library (PowerPoint.PPControl, PowerPoint.Application,
// PowerPoint.Tags) and Office's MsoTriState: just the types that 007_PowerPoint extends.
namespace PowerPoint
{
    public interface PPControl
    {
    }

    public interface Application
    {
    }

    public interface Tags
    {
    }
}

namespace Office
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }
}
