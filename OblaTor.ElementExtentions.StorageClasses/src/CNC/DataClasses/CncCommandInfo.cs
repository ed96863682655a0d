using System.ComponentModel;

namespace OblaTor.ElementExtentions.StorageClasses.CNC.DataClasses

{
    /// <summary>
    /// Holder for one CNC command. Every value can be replaced through its property, and an
    /// instance built with no arguments keeps the command and numbers at their type defaults until
    /// they are set.
    /// </summary>
    public class CncCommandInfo : INotifyPropertyChanged
    {
        #region Variabiles 

        private CncCommand command;   
        private string commandCode = "";
        private double commandLength;  
        private double dimensionFromStartEnd;
        private double commandTolerance;

        #endregion Variabiles 

        //constructor #1
        public CncCommandInfo()
        {
            
        }

        //constructor #2
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            // The parameters take the dimension before the length, unlike the field order, so
            // positional callers must pass the distance first. Values are stored as given, with no
            // range checks.
            this.command = command;
            this.commandCode = commandCode;            
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command 
        { 
            get { return command; }
            set { command = value; }
        }

        public string CommandCode
        {
            get { return commandCode;}
            set { commandCode = value;}
        }

        /// <summary>
        /// No field here records whether the distance is taken from the start or the end.
        /// </summary>
        public double DimensionFromStartEnd
        {
            get { return dimensionFromStartEnd;}
            set { dimensionFromStartEnd = value;}
        }

        public double CommandTolerance { 
            get { return commandTolerance;}
            set { commandTolerance = value;}
        }

        public double CommandLength
        {
            get { return commandLength;}  
            set { commandLength = value;}
        }

        public event PropertyChangedEventHandler? PropertyChanged;
    }
}
