namespace MIDIPatchbay
{
    // One port's device mapping, kept in Settings.dat
    public class Settings
    {
        public int PID;
        public string Name;
        public string Manufacturer;
    }
}
