/*
 * Holds eight settable integer values, one for each light command or query named by its
 * properties, with no logic of its own.
 */
namespace CommLayerInterface
{
    public class LightControl
    {
        public int Up { get; set; }
        public int Down { get; set; }
        public int Max { get; set; }
        public int Min { get; set; }
        public int On { get; set; }
        public int Off { get; set; }
        public int DirectArcPower { get; set; }
        public int QueryActualLevel { get; set; }
    }
}
