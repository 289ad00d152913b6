namespace DirectTune
{
    /// <summary>
    /// Row indexes of the CMX994 registers in CMX994RegCntrl (not the chip addresses 0x11..0x25).
    /// </summary>
    public static class K994Regs
    {
        public const int Reg0 = 0, Reg1 = 1, Reg2 = 2, Reg3 = 3, Reg4 = 4, Reg5 = 5,
                         Reg6 = 6, Reg7 = 7, Reg8 = 8, Reg9 = 9, Reg10 = 10;
    }
}
