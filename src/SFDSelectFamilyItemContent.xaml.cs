/*
 * Shows one scanner family in the chooser as a name and a picture.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace NGStagingFlashDriveView
{
    public partial class SFDSelectFamilyItemContent : UserControl
    {
        public SFDSelectFamilyItemContent()
        {
            this.InitializeComponent();
        }

        public string FamilyName
        {
            get { return this.txtblkFamilyName.Text; }
            set { this.txtblkFamilyName.Text = value; }
        }

        /// <summary>
        /// The path of the family's picture.
        /// </summary>
        public string FamilyImage
        {
            // new Uri needs an absolute path, such as the joined Picture paths the manager builds.
            // A relative path makes the constructor throw.
            set { this.imgFamily.Source = new BitmapImage(new Uri(value)); }
        }
    }
}
