namespace GalbeLor.ErpEntegrasyon.Model.Enums
{
    /// <summary>
    /// Read from the unit matching view as an integer; no code names a value, so no member is
    /// declared.
    /// </summary>
    public enum EEntegrasyonBirimEslestirmeTip
    {
    }
}
