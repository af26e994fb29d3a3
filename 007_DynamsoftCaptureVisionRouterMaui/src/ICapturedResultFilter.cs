namespace Dynamsoft.CaptureVisionRouter.Maui;

/// <summary>
/// Filters the results of a capture. The router adds and removes the filter's native instance.
/// </summary>
public interface ICapturedResultFilter
{
    Com.Dynamsoft.Cvr.ICapturedResultFilter GetNativeInstance();
}
