/*
 * Reads and writes a few fields in CurrentFile's buffer: play time as a tick count at offset 32,
 * gold as a 32-bit value at 40, difficulty in two bits of byte 479 and a blacksmith item in byte
 * 0x138.
 */
using SF3Edit.Classes;

namespace SF3Edit.Classes
{
    static class Misc
    {
        /// <summary>
        /// Time counts 60 ticks per second, so a minute is 3600 ticks and an hour 216000.
        /// </summary>
        private const int HOUR = 60 * 60 * 60;
        private const int MINUTE = 60 * 60;
        private const int SECOND = 60;

        public static int[] getTime()
        {
            // For example, 223500 ticks give hour 223500 / 216000 = 1, minute 62 % 60 = 2 and
            // second 3725 % 60 = 5.
            int ticks = CurrentFile.getDouble(32);
            int second = (ticks / SECOND) % SECOND;
            int minute = (ticks / MINUTE) % SECOND;
            int hour = (ticks / HOUR);

            return new int[] { hour, minute, second };
        }

        public static void setTime(int hours, int minutes, int seconds)
        {
            int newtime = (hours * HOUR) + (minutes * MINUTE) + (seconds * SECOND);
            CurrentFile.setDouble(32, newtime);
        }

        public static int Gold
        {
            get
            {
                return CurrentFile.getDouble(40);
            }
            set
            {
                CurrentFile.setDouble(40, value);
            }
        }

        /// <summary>
        /// Difficulty 0 to 3 is held in two bits: bit 5 is its low bit and bit 6 its high bit. So 2
        /// sets only bit 6 and 3 sets both.
        /// </summary>
        public static int Difficulty
        {
            get
            {
                bool bit1 = CurrentFile.getBit(479, 5);
                bool bit2 = CurrentFile.getBit(479, 6);

                if (!bit1 || !bit2)
                {
                    if (!bit2)
                        if (!bit1)
                            return 0;
                        else return 1;

                    else return 2;
                }
                else return 3;
            }
            set
            {
                CurrentFile.setBit(479, 5, value == 1 || value == 3);
                CurrentFile.setBit(479, 6, value == 2 || value == 3);
            }
        }

        public static Item BlacksmithItem
        {
            get
            {
                return Items.getItem(CurrentFile.getByte(0x138));
            }
            set
            {
                CurrentFile.setByte(0x138, (byte)value.Value);
            }
        }

    }
}
