namespace SOLVINIX
{
    /// <summary>
    /// Bits of byte 2 of the command 48 response: Bit6 is the configuration-changed flag.
    /// </summary>
    internal enum CmdAdditonalStatus48
    {
        Bit6 = 0x40
    }
}
