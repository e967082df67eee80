namespace PC_TT_208_AS
{
    public class Utility
    {
        // a BCD character to its number: 0x59 -> 59
        public int bcd2int(char val)
        {
            return ((val >> 4) * 10) + (val & 0x0F);
        }

        // a number to its BCD character: 59 -> 0x59
        public char int2bcd(int val)
        {
            return (char)(((val / 10) << 4) | (val % 10));
        }
    }
}
