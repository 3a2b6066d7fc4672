/*
 * Fills a wrap panel with one selectable item per scanner family and passes an item's selection on
 * through its own ScannerFamilySelected event. The parameterless constructor lists the application
 * manager's offline supported families; the int constructor lists the unsupported ones, leaving
 * out names that contain MP. Each item's event is wired to Builder_ScannerFamilySelected, which
 * invokes this control's event directly.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

namespace NGStagingFlashDriveView
{
    #region Delegate Declaration Section
    public partial class SFDSelectFamilyContent : UserControl
    {
        public delegate void ScannerFamilySelectedDelegate(NGSolutionGlobals.ScannerFamily SelectedItem);
    }

    #endregion

    #region Event Declaration Section

    public partial class SFDSelectFamilyContent : UserControl
    {
        public event ScannerFamilySelectedDelegate ScannerFamilySelected;
    }
    #endregion

    #region Class Constructor(s)

    public partial class SFDSelectFamilyContent : UserControl
    {
        /// <summary>
        /// Initializes a new SelectFamilyContent.
        /// </summary>
        public SFDSelectFamilyContent()
            : base()
        {
            this.InitializeComponent();

            // An empty handler is attached first so the event is never null when
            // Builder_ScannerFamilySelected invokes it, even if no outside listener subscribes.
            this.ScannerFamilySelected += delegate(NGSolutionGlobals.ScannerFamily SelectedItem)
            {
            };

            this.CreateFamily();
        }

        /// <summary>
        /// Initializes a new Add New Device SelectFamilyContent.
        /// </summary>
        public SFDSelectFamilyContent(int DeviceCount)
        {
            this.InitializeComponent();

            this.ScannerFamilySelected += delegate(NGSolutionGlobals.ScannerFamily SelectedItem)
            {
            };

            this.CreateAddFamily();
        }

       

      

        #endregion

        #region Private Method(s)

        /// <summary>
        /// Create a new Add New Device SelectFamilyItem control for the given object
        /// </summary>
        private void CreateAddFamily()
        {
            foreach (NGSolutionGlobals.ScannerFamily currObj in NGApplicationManager.ApplicationManager.GetManager().GetOfflineSFDUnsupportedScannerList().Values)
            {
                // The check is case-sensitive and matches anywhere in the name, so any family
                // whose name contains the capital letters MP is skipped.
                if (!currObj.Name.Contains("MP"))
                {
                    SFDSelectFamilyItem builder = new SFDSelectFamilyItem();

                    builder.CurrentObject = currObj;
                    builder.ScannerFamilySelected += this.Builder_ScannerFamilySelected;

                    // Focus visuals are removed so no focus rectangle is drawn around each item.
                    // The item is enabled through both IsEnabled and CurrentObjectEnable, and the
                    // latter also enables its inner content control.
                    builder.FocusVisualStyle = null;
                    builder.IsEnabled = true;
                    builder.CurrentObjectEnable = true;
                    this.wrpScannerFamily.Children.Add(builder);
                }
            }
        }
        private void CreateFamily()
        {
            // Items appear in the order of the dictionary's Values, and no families are filtered
            // out here.
            foreach (NGSolutionGlobals.ScannerFamily currObj in NGApplicationManager.ApplicationManager.GetManager().GetOfflineSFDSupportedScannerList().Values)
            {
                    SFDSelectFamilyItem builder = new SFDSelectFamilyItem();

                    builder.CurrentObject = currObj;
                    builder.ScannerFamilySelected += this.Builder_ScannerFamilySelected;

                    builder.FocusVisualStyle = null;
                    builder.IsEnabled = true;
                    builder.CurrentObjectEnable = true;
                this.wrpScannerFamily.Children.Add(builder);
            }
        }
        private void Builder_ScannerFamilySelected(NGSolutionGlobals.ScannerFamily SelectedItem)
        {
            this.ScannerFamilySelected(SelectedItem);
        }
        #endregion
    }
}
