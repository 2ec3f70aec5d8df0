namespace GARTEMEX
{
    /// <summary>
    /// What FrmSysSet.UpdateData refreshes: every field, the auto-landing mode and parachute
    /// height, or the stabilisation (rudder) directions.
    /// </summary>
    public enum UpdateAdvancedSetupFlag
    {
        ALL,
        自动降落模式,
        增稳方向,
    }
}
