using CapaDatos;
using System.Data;

namespace CapaNegocio
{
    public class OperacionCN
    {
        public OperacionCN()
        { }

        public static string OperacionInsertarCN(OperqacionCD VaroF)
        {
            OperqacionCD VarCDC = new OperqacionCD();
            return VarCDC.OperacionInsertarCD(VaroF);
        }

        public static DataTable TipoOperacionListarCN()
        {
            OperqacionCD VarCDC = new OperqacionCD();
            return VarCDC.TipoOperacionListarCD();
        }

        public static int EsOfertanteCN(string VarUsuario)
        {
            OperqacionCD VarCDC = new OperqacionCD();
            return VarCDC.EsOfertanteCD(VarUsuario);
        }

        public static int EsDemandanteCN(string VarUsuario)
        {
            OperqacionCD VarCDC = new OperqacionCD();
            return VarCDC.EsDemandanteCD(VarUsuario);
        }
        public static int EsAdministradorCN(string VarUsuario)
        {
            OperqacionCD VarCDC = new OperqacionCD();
            return VarCDC.EsAdministradorCD(VarUsuario);
        }
    }
    }
