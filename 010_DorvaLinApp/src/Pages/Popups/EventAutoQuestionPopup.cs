/*
 * Shows a modal question about starting an automatic event for one mission, with a card
 * summarising that mission and three answer buttons. The constructor marks the missions view model
 * busy, merges the shared mission template dictionary and then builds the layout, whose card
 * template is looked up in that dictionary. Each button clears the busy flag, closes the popup
 * through the popup service and runs the caller's callback. Only the first two buttons also report
 * the answer to the view model, through OnAutoEvent or OnDoNotAskAutoEvent.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Linq;
using System.Threading.Tasks;
using DorvaLin.App.Controls;
using DorvaLin.App.Managers;
using DorvaLin.App.Models.App;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Pages.Base;

namespace DorvaLin.App.Pages.Popups
{
    public class EventAutoQuestionPopup : PopupPageBase
    {
        protected IMobileConsumerService _consumerService;
        private MissionsViewModel _viewModel;
        private Mission _mission;
        protected IPopupService _popupService;
        protected EventAutoManager _eventAutoManager;
        /// <summary>
        /// Continuation supplied by the caller and run after any of the three answers. It may be
        /// null, so each handler invokes it with the null-conditional operator.
        /// </summary>
        private Func<Task> _validateCallback;

        protected override void OnAppearing()
        {
            base.OnAppearing();

        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Row 0 is a fixed 60-unit title band. Rows 1 and 2 split the remaining height equally
        /// between the mission card and the button stack.
        /// </summary>
        protected override void BuildComponents()
        {
             InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60, GridUnitType.Absolute) });
             InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
             InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
        }

        public EventAutoQuestionPopup(IMobileConsumerService consumerService, MissionsViewModel viewModel, Mission mission, Func<Task> validateCallBack)
        {
            _viewModel = viewModel;
            // The flag stays true while the question is open, and every button handler sets it
            // back to false before closing.
            _viewModel.IsBusy = true;
            _validateCallback = validateCallBack;
            _mission = mission;
            // The service comes from the application's service container rather than from a
            // constructor parameter, so an IPopupService registration has to exist when the popup
            // is built.
            _popupService = IPlatformApplication.Current.Services.GetService<IPopupService>();
                      
            // This must run before initPopup, because getCollectionView finds the AutoEvtTemplate
            // key in Resources through this merged dictionary.
            Resources.MergedDictionaries.Add(DorvaLin.App.Resources.MissionDataTemplateDictionary.SharedInstance);
            initPopup(viewModel, "ClosePopupCommand", mission);
        }

        private void initPopup(MissionsViewModel viewModel, string closePopupCommandName, Mission mission)
        {
            BindingContext = viewModel;

            XLabel title = new XLabel("PopupDialogTitleLabelStyle")
            {
                Text = App.GetStringResource("Popup_EventAuto_Question"),
                HorizontalTextAlignment = TextAlignment.Center
            };
            title.Margin = new Thickness(10);
            InnerGrid.Add(title, 0,0);

            ContentView contentView = getCollectionView(viewModel, mission);
            
            // Three equal rows stack the answers vertically. Grid.Add takes the column and then
            // the row, so the buttons land in rows 0, 1 and 2 of column 0.
            Grid ButtonsGrid = new Grid() ;
            ButtonsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            ButtonsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            ButtonsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

           
            Button yesButton = new Button
            {
                Text = "Oui",
                StyleClass = new string[] { "PopupDialogButtonStyle" },
                Margin = new Thickness(3, 5, 3, 5)
            };
            yesButton.Clicked += YesButton_Clicked;
            ButtonsGrid.Add(yesButton, 0, 0);

            Button doNotAskButton = new Button
            {
                Text = "Ne plus demander",
                StyleClass = new string[] { "PopupDialogButtonStyle" },
                Margin = new Thickness(3, 5, 3, 5)
            };
            doNotAskButton.Clicked += DoNotAskButton_Clicked;
            ButtonsGrid.Add(doNotAskButton, 0, 1);

            Button noButton = new Button
            {
                Text = "Rappeler ultérieurement",
                StyleClass = new string[] { "PopupDialogButtonStyle" },
                Margin = new Thickness(3, 5, 5, 5)
            };

            noButton.Clicked += NoButton_Clicked;
            ButtonsGrid.Add(noButton, 0, 2);

            InnerGrid.Add(contentView, 0, 1);
            InnerGrid.Add(ButtonsGrid, 0, 2);       

        }

        /// <summary>
        /// Builds the mission card. The given mission is matched by Id against
        /// ConsumerService.Missions, and that entry's TripId and TransportOrderId select the trip
        /// and the order, each of which stays null when nothing matches. The mission lookup itself
        /// has to succeed, because its TripId is read right away. The four values are wrapped in a
        /// MissionViewCell, which becomes the binding context of a view created from the
        /// AutoEvtTemplate.
        /// </summary>
        private ContentView getCollectionView(MissionsViewModel viewModel, Mission mission)
        {
            DorvaLin.Models.Settings.Templates.DisplayTemplate missionListModel = viewModel.ConsumerService.UserConfigurationService.MissionsListModel;

            Resources.TryGetValue("AutoEvtTemplate", out object missionDetailTemplatesDict);

            MissionApp missionToModify = viewModel.ConsumerService.Missions.FirstOrDefault(miss => miss.Id == mission.Id);
            TripApp trip = viewModel.ConsumerService.Trips.FirstOrDefault(trip => trip.Id == missionToModify.TripId);
            TransportationOrderApp order = viewModel.ConsumerService.Orders.FirstOrDefault(order => order.Id == missionToModify.TransportOrderId);


            MissionViewCell missionViewCell = new MissionViewCell(missionListModel, missionToModify, trip, order);
            
            // The resource is cast to DataTemplate, so the key must hold one. CreateContent
            // produces a new view instance for this card.
            ContentView contentView = new ContentView { Content = ((DataTemplate)missionDetailTemplatesDict).CreateContent() as View };
            contentView.BindingContext = missionViewCell;
            contentView.HeightRequest = 150;
            return contentView;

        }

        /// <summary>
        /// Postpones the question: apart from clearing the busy flag, it makes no view-model call
        /// and only closes and continues.
        /// </summary>
        private void NoButton_Clicked(object sender, EventArgs e)
        {
            _viewModel.IsBusy = false;
            // PopAsync is not awaited, so the callback starts before the pop is known to have
            // finished.
            _popupService.PopAsync(true);
            _validateCallback?.Invoke();
        }

        /// <summary>
        /// Accepts the automatic event: the view model handles it for this mission, and only then
        /// does the popup close and the callback run.
        /// </summary>
        private void YesButton_Clicked(object sender, EventArgs e)
        {
            _viewModel.IsBusy = false;
            _viewModel.OnAutoEvent(_mission); // Appelle la méthode pour gérer l'événement automatique
            _popupService.PopAsync(true);
            _validateCallback?.Invoke();

        }

        /// <summary>
        /// Passes the mission to OnDoNotAskAutoEvent, then closes and continues in the same way as
        /// the other answers.
        /// </summary>
        private void DoNotAskButton_Clicked(object sender, EventArgs e)
        {
            _viewModel.IsBusy = false;
            _viewModel.OnDoNotAskAutoEvent(_mission);
            _popupService.PopAsync(true);
            _validateCallback?.Invoke();
        }


    }

}
