namespace GalbeLor.ErpEntegrasyon.Model.Enums
{
    /// <summary>
    /// Read from the log views as an integer; its name comes from their DurumAdi column, so no
    /// member is declared.
    /// </summary>
    public enum EAktarimIslemLogDurum
    {
    }
}
