/*
 * Carries the text, button labels and options for a question popup, together with the view model
 * that raised it. The properties are plain auto-properties and raise no change notifications.
 */
using DorvaLin.App.Pages.Base;

namespace DorvaLin.App.ViewModels.Wrappers;

public class QuestionPopupWrapperViewModel : BindableObject
{
    public QuestionPopupWrapperViewModel(BaseViewModel baseVM)
    {
        ViewModel = baseVM;
    }

    public BaseViewModel ViewModel { get; private set; }
    public bool DoNotAskAgain { get; set; }
    public bool ShowDoNotAskAgain { get; set; }
    public string QuestionAnswerCommandName { get; set; }
    public string QuestionTitle { get; set; }
    public string QuestionLabel { get; set; }
    public string YesLabel { get; set; }
    public string NoLabel { get; set; }
    public bool Fullscreen { get; set; }
}
