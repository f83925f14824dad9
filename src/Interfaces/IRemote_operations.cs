/*
 * Declares a record pairing Url and Post strings with a Done flag, a Retries count, Result_text,
 * Result_code, Terminal and Operacion_id.
 */
using System;

namespace Model.Interfaces
{
    public interface IRemote_operations
    {
        int Id { get; set; }
        string Url { get; set; }
        string Post { get; set; }
        Boolean Done { get; set; }
        int Terminal { get; set; }
        string Result_text { get; set; }
        int Result_code { get; set; }
        int Retries { get; set; }
        DateTime Created_at { get; set; }
        DateTime Updated_at { get; set; }
        int Operacion_id { get; set; }

    }
}
