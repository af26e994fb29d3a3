/*
 * Builds a yes/no question popup in code. It shows an optional title, the question text and a row
 * of buttons, with an optional "do not ask again" checkbox. Both buttons bind to a command on the
 * inner view model, which the wrapper names. The No button passes false and the Yes button passes
 * true. BuildComponents supplies the three rows that the constructor places the title, question
 * and button grid into.
 */
using DorvaLin.App.Controls;
using DorvaLin.App.ViewModels.Wrappers;
using DorvaLin.Pages.Base;
namespace DorvaLin.App.Pages.Popups;
public class QuestionYesNoPopup : PopupPageBase
{
    public QuestionYesNoPopup(QuestionPopupWrapperViewModel viewModel)
    {
        // The page binds to the inner view model, so the buttons' command bindings resolve against
        // it and not against the wrapper.
        BindingContext = viewModel.ViewModel;

        int nbColumns = 3;
        int nbButtonColumns = 1;

        // Blank labels fall back to string resources before the length check below, so both labels
        // are non-null when their lengths are summed.
        if (string.IsNullOrEmpty(viewModel.YesLabel)) viewModel.YesLabel = App.GetStringResource("ButtonYes");
        if (string.IsNullOrEmpty(viewModel.NoLabel)) viewModel.NoLabel = App.GetStringResource("ButtonNo");

        // Long labels widen the button columns. For "Yes" and "No", the lengths sum to 5, so the
        // widths stay 3:1:1 and each button gets a fifth of the row. With labels of 6 and 7
        // characters, the sum is 13, so the widths become 3:2:2 and each button gets 2/7. The
        // wider split is skipped when the checkbox occupies the first column.
        if ((viewModel.YesLabel.Length + viewModel.NoLabel.Length) > 10 && !viewModel.ShowDoNotAskAgain)
        {
            nbColumns = 3;
            nbButtonColumns = 2;
        }

        if (!string.IsNullOrEmpty(viewModel.QuestionTitle))
        {
            XLabel questionTitle = new XLabel("TitleLabelStyle")
            {
                Text = viewModel.QuestionTitle ?? App.GetStringResource("ListSelectionPopup_Title_Label"),
            };
            questionTitle.Text = viewModel.QuestionTitle;

            // Added without a row or column, so the title lands in row 0, column 0.
            InnerGrid.Add(questionTitle);
        }

        var label = new XLabel(styleclass: "PopupDialogBodyLabelStyle")
        {
            Text = viewModel.QuestionLabel,
            Margin = new Thickness(10),
        };

        var buttons = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition
                {
                    Height = new GridLength(value: 1, type: GridUnitType.Auto),
                }
            },
            ColumnDefinitions =
            {
                new ColumnDefinition
                {
                    // Column 0 holds the checkbox area when it is shown and stays empty otherwise,
                    // so the buttons are always pushed to the right.
                    Width = new GridLength(value: nbColumns, type: GridUnitType.Star),
                },
                new ColumnDefinition
                {
                    Width = new GridLength(value: nbButtonColumns, type: GridUnitType.Star),
                },
                new ColumnDefinition
                {
                    Width = new GridLength(value: nbButtonColumns, type: GridUnitType.Star),
                },
            },
            Margin = new Thickness(5, 0),
        };

        if (viewModel.ShowDoNotAskAgain)
        {
            var doNotAskAgain = new HorizontalStackLayout
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            // The checkbox binds to the wrapper itself, unlike the buttons. Its DoNotAskAgain
            // value is therefore read from and written back to the wrapper.
            var doNotAskAgainCB = new CheckBox
            {
                BindingContext = viewModel,
                Margin = new Thickness(5),
            };
            var doNotAskAgainLabel = new XLabel()
            {
                Text = App.GetStringResource("ButtonDoNotAsk"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };

            doNotAskAgainCB.SetBinding(CheckBox.IsCheckedProperty, nameof(viewModel.DoNotAskAgain));

            doNotAskAgain.Add(doNotAskAgainCB);
            doNotAskAgain.Add(doNotAskAgainLabel);

            buttons.Add(doNotAskAgain, 0, 0);
        }

        var labelNo = new Button
        {
            Margin = new Thickness(2, 5), 
            Text = viewModel.NoLabel, 
            HorizontalOptions = LayoutOptions.FillAndExpand,
            StyleClass = ["PopupDialogButtonStyle"],
        };
        // The binding path is the command name supplied by the wrapper, so one popup class can
        // drive any command that accepts a boolean answer.
        labelNo.SetBinding(Button.CommandProperty, viewModel.QuestionAnswerCommandName);
        labelNo.CommandParameter = false;
        var labelYes = new Button
        {
            Margin = new Thickness(2, 5), 
            Text = viewModel.YesLabel,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            StyleClass = ["PopupDialogButtonStyle"],
        };
        labelYes.SetBinding(Button.CommandProperty, viewModel.QuestionAnswerCommandName);
        labelYes.CommandParameter = true;

        buttons.Add(labelNo, 1, 0);
        buttons.Add(labelYes, 2, 0);

        // Grid.Add takes the column before the row, so the question goes in row 1 and the buttons
        // in row 2.
        InnerGrid.Add(label, 0, 1);
        InnerGrid.Add(buttons, 0, 2);

        // In fullscreen mode, the grid itself becomes the page content.
        if (viewModel.Fullscreen)
        {
            Content = InnerGrid;
        }
    }

    /// <summary>
    /// Three auto-sized rows hold the title, question and buttons, and one star column spans the
    /// full width.
    /// </summary>
    protected override void BuildComponents()
    {
        InnerGrid.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Auto)
        });
        InnerGrid.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Auto)
        });
        InnerGrid.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Auto)
        });
        InnerGrid.ColumnDefinitions.Add(new ColumnDefinition
        {
            Width = new GridLength(value: 1, type: GridUnitType.Star)
        });
    }
}
