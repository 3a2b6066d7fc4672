/*
 * Represents one scanner family as a clickable tile that raises ScannerFamilySelected with its
 * family when pressed. Assigning CurrentObject copies the family's name and picture into the inner
 * content control, and assigning CurrentObjectEnable sets that control's enabled state. For
 * families whose name contains LS2208, a click first shows a density dialog. Depending on the
 * choice, the family's plug-in list is replaced with the high-resolution or low-density group's
 * list before the event is raised, and cancelling raises nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

namespace NGStagingFlashDriveView
{
    #region Delegate Declaration Section

    public partial class SFDSelectFamilyItem : UserControl
    {
        public delegate void ScannerFamilySelectedDelegate(NGSolutionGlobals.ScannerFamily SelectedItem);

    }

    #endregion

    #region Event Declaration Section

    public partial class SFDSelectFamilyItem : UserControl
    {
        public event ScannerFamilySelectedDelegate ScannerFamilySelected;
    }

    #endregion

    #region Class Constructor(s)

    public partial class SFDSelectFamilyItem : UserControl
    {
        public SFDSelectFamilyItem()
        {
            this.InitializeComponent();

            // Attaching an empty handler keeps the event non-null, so the click handler can invoke
            // it without a null check.
            ScannerFamilySelected += delegate(NGSolutionGlobals.ScannerFamily SelectedItem) {
            };
        }
    }

    #endregion

    #region Public Property Accessor(s)

    public partial class SFDSelectFamilyItem : UserControl
    {
        /// <summary>
        /// Holds the family shown by this tile; it is also the object whose plug-in list the click
        /// handler may replace.
        /// </summary>
        private NGSolutionGlobals.ScannerFamily _CurrentObject;

        private bool _CurrentObjectEnable;

        /// <summary>
        /// Get or sets the current object.
        /// </summary>
        public NGSolutionGlobals.ScannerFamily CurrentObject
        {
            get
            {
                return this._CurrentObject;
            }
            set
            {
                this._CurrentObject = value;
                // SetDisplayItems reads Name and Picture straight away, so the assigned family
                // must not be null.
                this.SetDisplayItems();
            }
        }

        /// <summary>
        /// Get or sets the current object enable.
        /// </summary>
        public bool CurrentObjectEnable
        {
            get
            {
                return this._CurrentObjectEnable;
            }
            set
            {
                this._CurrentObjectEnable = value;
                this.SetDisplayEnable();
            }
        }

      
    }

    #endregion

    #region Internal Method(s)

    public partial class SFDSelectFamilyItem : UserControl
    {
        /// <summary>
        /// Sets the control with the current object values.
        /// </summary>
        private void SetDisplayItems()
        {
            this.ucSelectFamilyItemContent.FamilyName = this.CurrentObject.Name;
            this.ucSelectFamilyItemContent.FamilyImage = this.CurrentObject.Picture;
            this.ucSelectFamilyItemContent.FocusVisualStyle = null;
        }

        /// <summary>
        /// Sets the control enable.
        /// </summary>
        private void SetDisplayEnable()
        {
            this.ucSelectFamilyItemContent.IsEnabled = this.CurrentObjectEnable;
        }
    }

    #endregion

    #region Event Handler(s)

    public partial class SFDSelectFamilyItem : UserControl
    {
        /// <summary>
        /// Occurs when the user selects the scanner family.
        /// </summary>

        private void btnSelectFamilyItem_Click(Object sender, RoutedEventArgs e)
        {
            // Matching is case-sensitive and by substring, so any family whose name includes
            // LS2208 takes the density dialog path; other families go straight to raising the
            // event.
            if (this.CurrentObject.Name.Contains("LS2208"))
            {
                NGApplicationManager.ApplicationManager appMgr = NGApplicationManager.ApplicationManager.GetManager();

                NGDialogs.MessageDialog dialog = new NGDialogs.MessageDialog();
                dialog.SetMessageDialogType(NGSolutionGlobals.GlobalEnumerations.MessageDialogType.FlashDrive2DLowerSelect, null);
                dialog.Owner = NGApplicationManager.ApplicationManager.GetManager().MainWindowObject as Window;
                dialog.ShowDialog();
                // The grouped lookup is fetched only after the dialog closes; if it is null, the
                // family keeps its current plug-in list and the event is still raised for either
                // density choice.
                Dictionary<NGSolutionGlobals.GlobalEnumerations.LS2208ScannerTypes, NGSolutionGlobals.ScannerFamily> ls2208ScannersByGroup = appMgr.GetLS2208ScannerByGroup();

                if (dialog.ActionType == NGSolutionGlobals.GlobalEnumerations.MessageActionType.HighresSelected)
                {

                    if (ls2208ScannersByGroup != null)
                    {

                        // The chosen group's entry is read through the Dictionary indexer, which
                        // throws KeyNotFoundException if that group is absent; a null or empty
                        // list in the entry leads to an empty list being assigned instead.
                        if (ls2208ScannersByGroup[NGSolutionGlobals.GlobalEnumerations.LS2208ScannerTypes.Highres].ScannerPlugInList != null && ls2208ScannersByGroup[NGSolutionGlobals.GlobalEnumerations.LS2208ScannerTypes.Highres].ScannerPlugInList.Count > 0)
                        {
                            // The group's list object itself is assigned, not a copy, so the
                            // family and the group entry then share one list.
                            this.CurrentObject.ScannerPlugInList = ls2208ScannersByGroup[NGSolutionGlobals.GlobalEnumerations.LS2208ScannerTypes.Highres].ScannerPlugInList;

                        }
                        else
                        {

                            this.CurrentObject.ScannerPlugInList = new List<NGSolutionGlobals.ScannerPlugIn>();

                        }

                    }
                }
                else if (dialog.ActionType == NGSolutionGlobals.GlobalEnumerations.MessageActionType.LowdensitySelected)
                {

                    if (ls2208ScannersByGroup != null)
                    {
                        // Same rule as the high-resolution branch, applied to the low-density
                        // group.
                        if (ls2208ScannersByGroup[NGSolutionGlobals.GlobalEnumerations.LS2208ScannerTypes.Lowdensity].ScannerPlugInList != null && ls2208ScannersByGroup[NGSolutionGlobals.GlobalEnumerations.LS2208ScannerTypes.Lowdensity].ScannerPlugInList.Count > 0)
                        {
                            this.CurrentObject.ScannerPlugInList = ls2208ScannersByGroup[NGSolutionGlobals.GlobalEnumerations.LS2208ScannerTypes.Lowdensity].ScannerPlugInList;
                        }
                        else
                        {

                            this.CurrentObject.ScannerPlugInList = new List<NGSolutionGlobals.ScannerPlugIn>();

                        }
                    }
                }
                else
                {
                    //  Cancelled
                    // Closing the dialog without a density choice stops here, so the selection
                    // event is not raised.
                    return;
                }
            }

            // Reached for every non-LS2208 family and for LS2208 after a density choice; the event
            // carries the same object held in CurrentObject, with any plug-in list change already
            // applied.
            this.ScannerFamilySelected(this.CurrentObject);
        }


    }

    #endregion

}
