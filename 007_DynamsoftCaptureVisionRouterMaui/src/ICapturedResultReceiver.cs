using Dynamsoft.BarcodeReader.Maui;
using Dynamsoft.CodeParser.Maui;
using Dynamsoft.DocumentNormalizer.Maui;
using Dynamsoft.LabelRecognizer.Maui;

namespace Dynamsoft.CaptureVisionRouter.Maui;

/// <summary>
/// Receives each captured result, first as a whole and then by result family. A receiver handles
/// only the families it wants; the others do nothing.
/// </summary>
public interface ICapturedResultReceiver
{
    void OnCapturedResultReceived(CapturedResult result) { }

    void OnDecodedBarcodesReceived(DecodedBarcodesResult result) { }

    void OnParsedResultsReceived(ParsedResult result) { }

    void OnRecognizedTextLinesReceived(RecognizedTextLinesResult result) { }

    void OnDetectedQuadsReceived(DetectedQuadsResult result) { }

    void OnNormalizedImagesReceived(NormalizedImagesResult result) { }
}
