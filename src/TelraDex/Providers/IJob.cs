using System;

namespace TelraDex.Providers
{
    /// <summary>
    /// A job the program can run. Program finds every class implementing it by reflection and
    /// picks the overload by how many values were given with -p.
    /// </summary>
    public interface IJob
    {
        string RunJob(string ConnectionString, string IslemNo, int _integrationType);
        string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber);
        string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih);
    }
}
