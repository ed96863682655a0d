/*
 * Holds one CNC command's settings (command, code, length, dimension from start or end, tolerance)
 * as bindable properties; each setter stores the value, then raises PropertyChanged with that
 * property's name, even when the value is unchanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace OblaTor.ElementExtentions.StorageClasses.CNC.DataClasses

{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        #region Variabiles 

        private CncCommand command;   
        /// <summary>
        /// Starts as an empty string, so CommandCode is not null after the parameterless
        /// constructor.
        /// </summary>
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
            // Fields are assigned directly, so construction raises no PropertyChanged; callers
            // should note dimensionFromStartEnd comes before commandLength in the parameters.
            this.command = command;
            this.commandCode = commandCode;            
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command 
        { 
            get { return command; }
            set { command = value; OnPropertyChanged(); }
        }

        public string CommandCode
        {
            get { return commandCode;}
            set { commandCode = value; OnPropertyChanged(); }
        }

        public double DimensionFromStartEnd
        {
            get { return dimensionFromStartEnd;}
            set { dimensionFromStartEnd = value; OnPropertyChanged(); }
        }

        public double CommandTolerance { 
            get { return commandTolerance;}
            set { commandTolerance = value; OnPropertyChanged(); }
        }

        public double CommandLength
        {
            get { return commandLength;}  
            set { commandLength = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling setter's name, e.g. "CommandLength".
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // The null-conditional call skips raising when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
