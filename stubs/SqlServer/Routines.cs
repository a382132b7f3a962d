// Part of the SQL Server stand-in (see Program.cs): EXEC, stored-procedure RPCs and T-SQL routine definitions.
using System;
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;

namespace SqlServerStandIn
{
    sealed partial class Executor
    {
        void ExecExec(List<Tok> t) => throw new TsqlError("EXEC not yet supported");
        bool CreateObject(List<Tok> t) => false;
        public void RunProcedure(string name, List<Param> pars, TokenWriter w)
        {
            _w = w; _rpc = true;
            w.Message(true, 2812, 16, "not yet", "STANDIN");
            w.Done(0xFE, 2, 0, 0);
        }
    }
}
