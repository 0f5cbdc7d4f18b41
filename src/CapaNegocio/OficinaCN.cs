/*
 * Forwards office requests, plus the queries and searches grouped under Consulta, to OficinaCD.
 * Every method constructs its own OficinaCD and returns the data layer's string, int or DataTable
 * untouched, with no validation. The class therefore holds no state between calls. The Busqueda
 * methods are linked only by their shared li_idBusqueda parameter, and nothing here carries one
 * call's result into the next.
 */
using CapaDatos;
using System.Data;

namespace CapaNegocio
{
    public class OficinaCN
    {
        public OficinaCN()
        { }

        public static string OficinaInsertarCN(OficinaCD VaroF)
        {
            OficinaCD VarCDC = new OficinaCD();
            return VarCDC.OficinaInsertarCD(VaroF);
        }

        public static string OficinaEliminarCN(int li_id)
        {
            OficinaCD VarCDC = new OficinaCD();
            return VarCDC.OficinaEliminarCD(li_id);
        }
        /// <summary>
        /// Passes li_Id straight through, so a zero or negative id is not rejected at this level.
        /// </summary>
        public static DataTable OficinaListarCN(int li_Id)
        {
            OficinaCD VarCDC = new OficinaCD();
            return VarCDC.OficinaListarCD(li_Id);
        }
        public static DataTable OficinaTipoListarCN()
        {
            OficinaCD VarCDC = new OficinaCD();
            return VarCDC.OficinaTipoListarCD();
        }
        
        public static string OficinaActualizarCN(OficinaCD VaroF)
        {
            OficinaCD VarCDC = new OficinaCD();
            return VarCDC.OficinaActualizarCD(VaroF);
        }

        public static string OficinaParametroInsertarCN(int li_IdOf, int li_idPara, decimal ld_cantidad, decimal ld_costoPar)
        {
            OficinaCD VarCDC = new OficinaCD();
            return VarCDC.OficinaParametroInsertarCD(li_IdOf, li_idPara, ld_cantidad,ld_costoPar);
        }

        public static DataTable OficinaParametroListarCN(int li_id)
        {
            OficinaCD VarCDC = new OficinaCD();
            return VarCDC.OficinaParametroListarCD(li_id);
        }

        public static DataTable EstadosListarCN()
        {
            OficinaCD VarCDC = new OficinaCD();
            return VarCDC.EstadosListarCD();
        }

        #region Consulta
        /// <summary>
        /// The three strings reach ConsultaCD exactly as given, with no trimming or null check, so
        /// callers control their content and format.
        /// </summary>
        public static DataTable ConsultaCN(string ls_Store,string ls_where,string ls_parametros)
        {
            OficinaCD VarOf = new OficinaCD();
            return VarOf.ConsultaCD(ls_Store,ls_where,ls_parametros);
        }

        /// <summary>
        /// Works like ConsultaCN but adds an ls_fecha string in second position. All four strings
        /// are forwarded in that order without conversion.
        /// </summary>
        public static DataTable ConsultaProyectadaCN(string ls_Store,string ls_fecha,string ls_where, string ls_parametros)
        {
            OficinaCD VarOf = new OficinaCD();
            return VarOf.ConsultaProyectadaCD(ls_Store,ls_fecha, ls_where, ls_parametros);
        }

        /// <summary>
        /// Returns the int from BusquedaInsertarCD as is. Callers that go on to
        /// BusquedaLugarInsertarCN or BusquedaParametroInsertarCN must supply li_idBusqueda
        /// themselves.
        /// </summary>
        public static int BusquedaInsertarCN(int IdTipoConsulta, int IdTipoConsultaDetalle, int IdUsuario, decimal  metraje, decimal costo)
        {
            OficinaCD VarOf = new OficinaCD();
            return VarOf.BusquedaInsertarCD(IdTipoConsulta, IdTipoConsultaDetalle,IdUsuario,metraje,costo);
        }
        /// <summary>
        /// Looks up by the user string and returns the data layer's int without interpreting it.
        /// </summary>
        public static int BusquedaVerUsuarioCN(string ls_user)
        {
            OficinaCD VarOf = new OficinaCD();
            return VarOf.BusquedaVerUsuarioCD(ls_user);
        }
        public static string BusquedaLugarInsertarCN(int li_idBusqueda, int li_IdLugar)
        {
            OficinaCD VarOf = new OficinaCD();
            return VarOf.BusquedaLugarInsertarCD(li_idBusqueda, li_IdLugar);
        }

        public static string BusquedaParametroInsertarCN(int li_idBusqueda, int li_Id)
        {
            OficinaCD VarOf = new OficinaCD();
            return VarOf.BusquedaParametroInsertarCD(li_idBusqueda, li_Id);
        }

        public static DataTable BusquedaConsultaCN(string ls_where)
        {
            OficinaCD VarOf = new OficinaCD();
            return VarOf.BusquedaConsultaCD(ls_where);
        }

        #endregion

    }
}
