namespace CommLayerInterface
{
    using System.Data;

    /// <summary> Dali commands. </summary>
    public class DaliCommands : Commands
    {
        /// <summary> Initializes a new instance of the
        ///     <see cref="DaliCommands"/> class. </summary>
        /// <param name="commands"> The commands. </param>
        public DaliCommands(DataTable commands) : base(commands)
        {
            // The base constructor stores the table as given. LightControl is created here so
            // callers can reach it without a null check, while ControlDevice stays null in both
            // constructors.
            this.LightControl = new LightControl();
        }

        /// <summary> Initializes a new instance of the <see cref="DaliCommands"/> class. </summary>
        public DaliCommands()
        {
            // The parameterless base constructor leaves CommandsTable null, so an empty table is
            // made here. The table is then non-null unless null is passed to the other
            // constructor.
            this.CommandsTable = new DataTable();
            // Both constructors create LightControl, so it is always set right after construction.
            // The integer command properties below start at 0 until assigned.
            this.LightControl = new LightControl();
        }

        /// <summary>
        /// Gets or sets the get DTR.
        /// </summary>
        public int GetDtr { get; set; }

        /// <summary>
        /// Gets or sets the get DTR 1.
        /// </summary>
        public int GetDtr1 { get; set; }

        /// <summary>
        /// Gets or sets the get DTR 2.
        /// </summary>
        public int GetDtr2 { get; set; }

        /// <summary>
        /// Gets or sets the set DTR.
        /// </summary>
        public int SetDtr { get; set; }

        /// <summary>
        /// Gets or sets the set DTR 1.
        /// </summary>
        public int SetDtr1 { get; set; }

        /// <summary>
        /// Gets or sets the set DTR 2.
        /// </summary>
        public int SetDtr2 { get; set; }

        /// <summary>
        /// Gets or sets the DTR to maximum level.
        /// </summary>
        public int DtrToMaxLevel { get; set; }

        /// <summary>
        /// Gets or sets the DTR to minimum level.
        /// </summary>
        public int DtrToMinLevel { get; set; }

        /// <summary>
        /// Gets or sets the DTR to power on level.
        /// </summary>
        public int DtrToPowerOnLevel { get; set; }

        /// <summary>
        /// Gets or sets the DTR to fade time.
        /// </summary>
        public int DtrToFadeTime { get; set; }

        /// <summary>
        /// Gets or sets the DTR to fade rate.
        /// </summary>
        public int DtrToFadeRate { get; set; }

        /// <summary>
        /// Gets or sets the DTR to system fail level.
        /// </summary>
        public int DtrToSystemFailLevel { get; set; }

        /// <summary>
        /// Gets or sets the actual level to DTR.
        /// </summary>
        public int ActualLevelToDtr { get; set; }

        /// <summary>
        /// Gets or sets the reset.
        /// </summary>
        public int Reset { get; set; }

        /// <summary>
        /// Gets or sets the step up.
        /// </summary>
        public int StepUp { get; set; }

        /// <summary>
        /// Gets or sets the step down.
        /// </summary>
        public int StepDown { get; set; }

        /// <summary>
        /// Gets or sets the prolong time.
        /// </summary>
        public int ProlongTime { get; set; }

        /// <summary>
        /// Gets or sets the function test interval.
        /// </summary>
        public int FunctionTestInterval { get; set; }

        /// <summary>
        /// Gets or sets the duration test interval.
        /// </summary>
        public int DurationTestInterval { get; set; }

        /// <summary>
        /// Gets or sets the test delay time high.
        /// </summary>
        public int TestDelayTimeHigh { get; set; }

        /// <summary>
        /// Gets or sets the test delay time low.
        /// </summary>
        public int TestDelayTimeLow { get; set; }

        /// <summary>
        /// Gets or sets the test exec timeout.
        /// </summary>
        public int TestExecTimeout { get; set; }
    }
}
