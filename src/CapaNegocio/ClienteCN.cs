/*
 * Forwards client requests to the data layer. Every static method builds a fresh ClienteCD, calls
 * its matching method with the arguments unchanged and returns that result as is. No input or
 * result is checked or altered. No state is kept between calls, so the methods can run in any
 * order.
 */
using CapaDatos;
using System.Data;

namespace CapaNegocio            
{
    public class ClienteCN
    {
        /// <summary>
        /// Empty constructor; none of the static methods need an instance.
        /// </summary>
        public ClienteCN()
        {
        }

        /// <summary>
        /// The ClienteCD passed in only carries the values, while a separate new ClienteCD performs
        /// the insert.
        /// </summary>
        public static string ClienteInsertarCN(ClienteCD VaroF)
        {
            ClienteCD VarCDC = new ClienteCD();
            return VarCDC.ClienteInsertarCD(VaroF);
        }

        public static string ClienteEliminarCN(int li_id)
        {
            ClienteCD VarCDC = new ClienteCD();
            return VarCDC.ClienteEliminarCD(li_id);
        }
        

        public static DataTable ClienteListarCN()
        {
            ClienteCD VarCDC = new ClienteCD();
            return VarCDC.ClienteListarCD();
        }

        public static DataTable TipoDocListarCN()
        {
            ClienteCD VarCDC = new ClienteCD();
            return VarCDC.TipoDocListarCD();
        }

        public static string ClienteActualizarCN(ClienteCD VaroF)
        {
            ClienteCD VarCDC = new ClienteCD();
            return VarCDC.ClienteActualizarCD(VaroF);
        }

        public static DataTable GiroNegocioListarCN()
        {
            ClienteCD VarCDC = new ClienteCD();
            return VarCDC.GiroNegocioListarCD();
        }

        public static DataTable TipoEmpresaListarCN()
        {
            ClienteCD VarCDC = new ClienteCD();
            return VarCDC.TipoEmpresaListarCD();
        }

    }
}
