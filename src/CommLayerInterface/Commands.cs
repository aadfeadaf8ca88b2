namespace CommLayerInterface
{
    using System.Data;

    /// <summary> The commands. </summary>
    public partial class Commands
    {
        /// <summary> Initializes a new instance of the <see cref="Commands"/> class. </summary>
        public Commands()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="Commands"/> class. </summary>
        /// <param name="commandsTable"> The commands table. </param>
        public Commands(DataTable commandsTable)
        {
            // The table is stored by reference, not copied, and null is accepted. The
            // parameterless constructor leaves CommandsTable, LightControl and ControlDevice null.
            this.CommandsTable = commandsTable;
        }

        /// <summary>
        /// Gets or sets the commands table.
        /// </summary>
        public DataTable CommandsTable { get; set; }

        /// <summary>
        /// Gets or sets the light control.
        /// </summary>
        public LightControl LightControl { get; set; }

        /// <summary>
        /// Gets or sets the control device.
        /// </summary>
        public ControlDevice ControlDevice { get; set; }
    }
}
