/*
 * Derives hardware features from a revision name: OneWire when the name contains 1Wire, Battery
 * unless it contains NO BAT, and DinAin as the opposite of OneWire. The exact name also selects
 * one of four IO configuration section names.
 */
using System;

namespace FM11YXConfigurator.Common
{
    public class HardwareRevision
    {
        public HardwareRevision(string name)
        {
            Name = name;
            OneWire = name.Contains("1Wire");
            Battery = !name.Contains("NO BAT");
            switch (Name)
            {
                case "GGG NO BAT 1Wire":
                    IoSectionName = "hw1_ioSection";
                    break;
                case "GGG NO BAT DIN AIN":
                    IoSectionName = "hw2_ioSection";
                    break;
                case "GGG INT BAT DIN AIN":        
                    IoSectionName = "hw3_ioSection";
                    break;
                case "GGG INT BAT 1Wire":
                    IoSectionName = "hw4_ioSection";
                    break;
                // An unknown name falls back to hw1_ioSection, like the Default revision, but its
                // flags still come from the name's text.
                default:
                    IoSectionName = "hw1_ioSection";
                    break;
            }

        }
        /// <summary>
        /// Each read builds a new instance.
        /// </summary>
        public static HardwareRevision Default { get { return new HardwareRevision("GGG NO BAT 1Wire"); } }

        public string Name { get; private set; }
        public bool OneWire { get; private set; }
        public bool DinAin { get { return !OneWire; } }
        public bool Battery { get; private set; }
        public string IoSectionName { get; private set; }

                        
    }
}
