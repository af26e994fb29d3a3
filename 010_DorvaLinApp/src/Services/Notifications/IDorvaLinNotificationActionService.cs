/*
 * Extends the notification action service with an ActionTriggered event that carries a
 * MobileActionEventArg, so subscribers can observe triggered actions.
 */
using System;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Services.Notifications
{
    public interface IDorvaLinNotificationActionService : INotificationActionService
    {
        event EventHandler<MobileActionEventArg> ActionTriggered;
    }
}
