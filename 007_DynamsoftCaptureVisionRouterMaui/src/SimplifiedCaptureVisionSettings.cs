using Dynamsoft.Core.Maui;
using Dynamsoft.DocumentNormalizer.Maui;

namespace Dynamsoft.CaptureVisionRouter.Maui;

/// <summary>
/// The simplified settings of a template, over the native settings that the router reads and
/// updates. The native settings hold no document settings, so those stay on this side.
/// </summary>
public class SimplifiedCaptureVisionSettings
{
    private readonly Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings _nativeSettings;

    public SimplifiedCaptureVisionSettings(Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings nativeSettings)
    {
        _nativeSettings = nativeSettings;
    }

    public SimplifiedDocumentNormalizerSettings DocumentSettings { get; } = new SimplifiedDocumentNormalizerSettings();

    /// <summary>
    /// The region of interest; in pixels of the image unless RoiMeasuredInPercentage is set.
    /// </summary>
    public Quadrilateral? Roi
    {
        get { return Utils.ConvertToMauiQuadrilateral(_nativeSettings.Roi); }
        set { _nativeSettings.Roi = Utils.ConvertToNativeQuadrilateral(value); }
    }

    public bool RoiMeasuredInPercentage
    {
        get { return _nativeSettings.RoiMeasuredInPercentage; }
        set { _nativeSettings.RoiMeasuredInPercentage = value; }
    }

    public Com.Dynamsoft.Cvr.SimplifiedCaptureVisionSettings GetNativeInstance()
    {
        return _nativeSettings;
    }
}
