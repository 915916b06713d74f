namespace dalnoZa.Tools;

/// <summary>
/// An image process, the type of FormSizePage's imageProcess.
/// </summary>
public interface IImageProcess1
{
}
