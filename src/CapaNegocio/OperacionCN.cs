/*
 * Passes operation inserts, the operation-type list and three per-user checks on to OperacionCD. A
 * new OperacionCD is created for every call, and its result is returned unchanged.
 */
using CapaDatos;
using System.Data;

namespace CapaNegocio
{
    public class OperacionCN
    {
        public OperacionCN()
        { }

        public static string OperacionInsertarCN(OperacionCD VaroF)
        {
            OperacionCD VarCDC = new OperacionCD();
            return VarCDC.OperacionInsertarCD(VaroF);
        }

        public static DataTable TipoOperacionListarCN()
        {
            OperacionCD VarCDC = new OperacionCD();
            return VarCDC.TipoOperacionListarCD();
        }

        /// <summary>
        /// Each Es* method returns an int from the data layer for the given user string. Any
        /// meaning of its values is decided there, not here.
        /// </summary>
        public static int EsOfertanteCN(string VarUsuario)
        {
            OperacionCD VarCDC = new OperacionCD();
            return VarCDC.EsOfertanteCD(VarUsuario);
        }

        public static int EsDemandanteCN(string VarUsuario)
        {
            OperacionCD VarCDC = new OperacionCD();
            return VarCDC.EsDemandanteCD(VarUsuario);
        }
        public static int EsAdministradorCN(string VarUsuario)
        {
            OperacionCD VarCDC = new OperacionCD();
            return VarCDC.EsAdministradorCD(VarUsuario);
        }
    }
    }
