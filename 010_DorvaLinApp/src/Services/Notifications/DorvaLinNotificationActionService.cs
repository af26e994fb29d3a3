/*
 * Maps a notification action key to a DorvaLinAction and raises ActionTriggered for it.
 * TriggerAction looks the key up, builds an event argument for each handler and calls every
 * subscriber in turn, collecting failures so that one failing handler does not stop the rest.
 */
using DorvaLin.App.Models;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Services.Notifications;

/// <summary>
/// Event data for ActionTriggered: the mapped action plus optional text content, which stays null
/// when no argument was passed.
/// </summary>
public class MobileActionEventArg
{
    public DorvaLinAction Action { get; set; }
    public string Content { get; set; }
}

public class DorvaLinNotificationActionService : IDorvaLinNotificationActionService
{
    /// <summary>
    /// Keys are matched case-sensitively by the default dictionary comparer, and an unknown key
    /// makes TriggerAction return without raising anything.
    /// </summary>
    private readonly Dictionary<string, DorvaLinAction> _actionMappings = new Dictionary<string, DorvaLinAction>
    {
            { "message" , DorvaLinAction.NewMessage },
            { "mission" , DorvaLinAction.NewMission },
            {"check",DorvaLinAction.CheckMission},
            {"settings",DorvaLinAction.GetSettings},
            {"evtAuto",DorvaLinAction.EventAuto}
        };

    /// <summary>
    /// Starts with an empty handler so the invocation list is not null, and that handler also
    /// receives each event.
    /// </summary>
    public event EventHandler<MobileActionEventArg> ActionTriggered = delegate { };

    public void TriggerAction(string action, params string[] args)
    {
        if (!_actionMappings.TryGetValue(action, out DorvaLinAction mobileAction))
            return;
       
        List<Exception> exceptions = new List<Exception>();
        foreach (var handler in ActionTriggered?.GetInvocationList())
        {
            try
            {
                MobileActionEventArg evtArg = new MobileActionEventArg() { Action = mobileAction };
                // Content is taken from the first arg, when one is given.
                if (args.Length > 0)
                {
                    evtArg.Content = args[0];
                }
                handler.DynamicInvoke(this, evtArg);
            }
            catch (Exception ex)
            {
                // Handler exceptions are gathered and rethrown together as one AggregateException
                // once every handler has been called.
                exceptions.Add(ex);
            }
        }

        if (exceptions.Any())
            throw new AggregateException(exceptions);
    }
}
