namespace NGSolutionGlobals
{
    public static class GlobalEnumerations
    {
        public enum MessageDialogType
        {
            TargetLocation,
            FlashDrive2DLowerSelect
        }

        /// <summary>
        /// The first value is the default: nothing was chosen.
        /// </summary>
        public enum MessageActionType
        {
            None,
            HighresSelected,
            LowdensitySelected
        }

        public enum LS2208ScannerTypes
        {
            Highres,
            Lowdensity
        }
    }
}
