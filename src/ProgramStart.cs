namespace ChargeMaster3
{
    /// <summary>
    /// Raised by ProgramWindow after a stored program was copied into ChargeData.
    /// </summary>
    public delegate void ProgramStart(System.Boolean start);
}
