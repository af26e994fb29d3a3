/*
 * Declares a scanner abstraction. Init takes an untyped platform context, and Start, Stop, Setup
 * and SkipNext control reading. Results come back through the DataRead and StatusChanged events.
 */
using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.App.Services.Interfaces;
/// <summary>
/// Handlers receive a single message string.
/// </summary>
public delegate void StatusChangedEventHandler(string message);

public interface IScannerService
{
    public event StatusChangedEventHandler StatusChanged;
    public event DataReadEventHandler? DataRead;

    public void Init(object context);
    public bool IsEnabled();

    public void Start();
    public void Stop();
    public void Setup();
    public void SkipNext();

    public void Beep();
}
