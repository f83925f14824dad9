/*
 * Record type for the "remote_operations" table, keyed on "id": a stored operation made of Url and
 * Post text, with a Done flag, Terminal and Operacion_id numbers, a Retries count and Result_code
 * and Result_text fields.
 */
using System;
using Newtonsoft.Json;
using Database;
using TPVRepo = Database.TPVRepo;
using Model.Interfaces;

namespace Model
{
    [TableName("remote_operations")]
    [PrimaryKey("id")]
    public class CsRemote_operations : TPVRepo.Record<CsRemote_operations>, IRemote_operations
    {
        private int id;
        private string url;
        private string post;
        /// <summary>
        /// With no initializers, a new row has Done false, Retries and Result_code 0, and both
        /// dates DateTime.MinValue until assigned.
        /// </summary>
        private bool done;
        private int terminal;
        private string result_text;
        private int result_code;
        private int retries;
        private DateTime created_at;
        private DateTime updated_at;
        private int operacion_id;

        public int Id { get => id; set => id = value; }
        public string Url { get => url; set => url = value; }
        public string Post { get => post; set => post = value; }
        public bool Done { get => done; set => done = value; }
        public int Terminal { get => terminal; set => terminal = value; }
        public string Result_text { get => result_text; set => result_text = value; }
        public int Result_code { get => result_code; set => result_code = value; }
        public int Retries { get => retries; set => retries = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }
        public int Operacion_id { get => operacion_id; set => operacion_id = value; }
	}
}
