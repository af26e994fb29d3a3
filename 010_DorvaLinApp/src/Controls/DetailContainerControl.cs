/*
 * Turns a list of template items into stacked views for a mission detail screen. Build reads the
 * mission, trip and transportation order from the MissionDetailViewModel set as binding context.
 * For each item it either binds a list control to a resolved property value, adds an ECMR image
 * button, or renders text. Consecutive text items without a line feed are gathered into one piled
 * label. Each item runs in its own try block, so a failing item is logged and skipped while the
 * rest still render.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using DorvaLin.App.Models.Templates;
using DorvaLin.App.Services;
using DorvaLin.App.ViewModels;
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Models.Settings.Templates.Validators;
using DorvaLin.Utility;
using static System.Net.Mime.MediaTypeNames;

namespace DorvaLin.App.Controls
{
    public class DetailContainerControl : ContentView
    {
        /// <summary>
        /// The single container that every view built by Build is appended to; the constructor
        /// makes it the view's content.
        /// </summary>
        StackLayout stack = new StackLayout();

        public DetailContainerControl()
        {
            Content = stack;
        }

        /// <summary>
        /// Only appends to the stack and never clears it, so calling Build twice shows every item
        /// twice. BindingContext must already be a MissionDetailViewModel; otherwise currentContext
        /// is null, every item throws inside its try block, and nothing is added.
        /// </summary>
        public void Build(TemplateDetailContainer templateDetailContainer)
        {
            // Holds text items waiting to be shown on one line; it stays null until a non-title
            // item without a line feed arrives and is reset to null after each flush.
            List<TemplatedText> lstTplTxt = null;
            var currentContext = this.BindingContext as MissionDetailViewModel;

            templateDetailContainer.Items.ForEach(oneTpltItem =>
            {
                
                try
                {
                    switch (oneTpltItem.Renderer)
                    {
                        case "Articles":
                        {
                            // The first parameter name is resolved against the mission, trip and
                            // order, and the result becomes the list control's binding context; an
                            // item with no parameter names throws and is skipped.
                            var feedParam = TemplateItemValidator.Instance.GetObjectPropertyValue(oneTpltItem.ParameterNames[0], currentContext.CurrentMission, (ITrip)currentContext.CurrentTrip, (ITransportationOrder)currentContext.CurrentTransportationOrder);
                            var objList = new ArticlesControl() { BindingContext = feedParam };
                            this.stack.Add(objList);
                            break;
                        }
                        case "HandlingUnits":
                        {
                            var feedParam = TemplateItemValidator.Instance.GetObjectPropertyValue(oneTpltItem.ParameterNames[0], currentContext.CurrentMission, (ITrip)currentContext.CurrentTrip, (ITransportationOrder)currentContext.CurrentTransportationOrder);
                            var objList = new HandlingUnitsControl() { BindingContext = feedParam };
                            this.stack.Add(objList);
                            break;
                        }
                        case "HazardousProducts":
                        {
                            var feedParam = TemplateItemValidator.Instance.GetObjectPropertyValue(oneTpltItem.ParameterNames[0], currentContext.CurrentMission, (ITrip)currentContext.CurrentTrip, (ITransportationOrder)currentContext.CurrentTransportationOrder);
                            var objList = new HazardousControl() { BindingContext = feedParam };
                            this.stack.Add(objList);
                            break;
                        }
                        case "Ecmr":
                        {
                           var btnEcmr = new ImageButton()
                            {
                                StyleClass = new string[] { "RoundedImageButtonEcmrStyle" },
                                VerticalOptions = LayoutOptions.Center,
                                Source = ImageSource.FromFile("ecmr.png")
                            };
                            // A Binding with only a Source and no path passes the source object
                            // itself, so the button gets the command instance that the view model
                            // holds when Build runs.
                            btnEcmr.SetBinding(Button.CommandProperty, new Binding()
                            {
                                Source = currentContext.OnTabActionCommand
                            });
                            // Visibility is likewise fixed to the value EcmrActif has at build
                            // time, not tracked afterwards.
                            btnEcmr.SetBinding(ImageButton.IsVisibleProperty, new Binding()
                            {
                                Source = currentContext.EcmrActif
                            });
                            btnEcmr.CommandParameter = "ECMR";
                            this.stack.Add(btnEcmr);
                            break;
                        }
                        default:
                        {
                            // Any other renderer name is treated as text: the item is resolved
                            // against the current mission data and copied into a TemplatedText.
                            TemplateItem appliedTplItem = TemplateItemValidator.Instance.GetAppliedTemplateItem(oneTpltItem, currentContext.CurrentMission, (ITrip)currentContext.CurrentTrip, (ITransportationOrder)currentContext.CurrentTransportationOrder, false);
                            bool render = true;

                            // LineFeed.Value throws when the resolved item has no line feed value,
                            // so such an item goes to the catch below and is not shown.
                            var item = new TemplatedText()
                            {
                                Value = appliedTplItem.Value,
                                FontBold = appliedTplItem.FontBold,
                                FontItalic = appliedTplItem.FontItalic,
                                LineFeed = appliedTplItem.LineFeed.Value,
                                ForegroundColor = appliedTplItem.ForegroundColor,
                                BackgroundColor = appliedTplItem.BackgroundColor,
                                IsTitle = appliedTplItem.IsTitle,
                                Alignment = appliedTplItem.Alignment
                            };

                            // A title first flushes any pending piled group so earlier text keeps
                            // its order, then is shown alone.
                            if (appliedTplItem.IsTitle)
                            {
                                if (lstTplTxt != null)
                                {
                                    var pilelbl = new PiledFormattedLabel() { BindingContext = lstTplTxt };
                                    this.stack.Add(pilelbl);
                                    lstTplTxt = null;
                                }

                                var lbl = new FormattedLabel() { BindingContext = item };
                                if (!string.IsNullOrEmpty(oneTpltItem.Renderer))
                                {
                                    lbl.SetConverter(oneTpltItem.Renderer);
                                }
                                this.stack.Add(lbl);
                            }
                            else
                            {
                                
                                // An item without a line feed starts or extends the pending group
                                // instead of being shown now.
                                if (appliedTplItem.LineFeed.HasValue && !appliedTplItem.LineFeed.Value)
                                {
                                    if (lstTplTxt == null)
                                    {
                                        lstTplTxt = new List<TemplatedText>();
                                    }
                                    lstTplTxt.Add(item);
                                }
                                else
                                {
                                    // An item with a line feed closes an open group by joining it
                                    // as its last member. For example, A and B without line feed
                                    // and then C with one give a single piled label holding A, B
                                    // and C, and C is not shown again.
                                    if (lstTplTxt != null)
                                    {
                                        if (!appliedTplItem.IsTitle)
                                        {
                                            item.LineFeed = false;
                                            lstTplTxt.Add(item);
                                            render = false;
                                        }
                                        var pilelbl = new PiledFormattedLabel() { BindingContext = lstTplTxt };
                                        this.stack.Add(pilelbl);
                                        lstTplTxt = null;
                                    }

                                    // Only an item with a line feed that found no open group
                                    // reaches here and gets its own label.
                                    if (render)
                                    {
                                        var lbl = new FormattedLabel() { BindingContext = item };
                                        if (!string.IsNullOrEmpty(oneTpltItem.Renderer))
                                        {
                                            lbl.SetConverter(oneTpltItem.Renderer);
                                        }
                                        this.stack.Add(lbl);
                                    }
                                }
                            }

                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is written to debug output and to the logger; the loop then moves
                    // on to the next item.
                    XDebug.WriteLine("Error While Building Text : " + ex.Message);
                    LoggerService.Instance.Log(ex.Message, false);
                }
            });

            // Not to forget the last one
            if (lstTplTxt != null)
            {
                // Text items at the end of the list that never met a title or a line-feed item are
                // still pending here, so they are flushed as a final piled label.
                var pilelbl = new PiledFormattedLabel() { BindingContext = lstTplTxt };
                this.stack.Add(pilelbl);
                lstTplTxt = null;
            }
        }
    }
}
