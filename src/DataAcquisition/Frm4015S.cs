namespace 配置软件.DataAcquisition
{
    /// <summary>
    /// The 4015S is handled as the 4015.
    /// </summary>
    public class Frm4015S : Frm4015
    {
    }
}
