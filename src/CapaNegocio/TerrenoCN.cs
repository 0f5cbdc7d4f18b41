/*
 * Hands Terreno requests to TerrenoCD: insert, update, delete and list records, attach parameters
 * with two decimal amounts, and read the parameter and type lookups. A new TerrenoCD is built for
 * every call and its result returned directly, with no checks and no shared state.
 */
using CapaDatos;
using System.Data;

namespace CapaNegocio
{
    public class TerrenoCN
    {
        public TerrenoCN()
        { }

        /// <summary>
        /// The argument supplies the values, while a separate new TerrenoCD runs the insert.
        /// </summary>
        public static string TerrenoInsertarCN(TerrenoCD VaroF)
        {
            TerrenoCD VarCDC = new TerrenoCD();
            return VarCDC.TerrenoInsertarCD(VaroF);
        }

        public static string TerrenoEliminarCN(int li_id)
        {
            TerrenoCD VarCDC = new TerrenoCD();
            return VarCDC.TerrenoEliminarCD(li_id);
        }

        public static string TerrenoActualizarCN(TerrenoCD VaroF)
        {
            TerrenoCD VarCDC = new TerrenoCD();
            return VarCDC.TerrenoActualizarCD(VaroF);
            
        }
        

        public static DataTable TerrenoListarCN()
        {
            TerrenoCD VarCDC = new TerrenoCD();
            return VarCDC.TerrenoListarCD();
        }

        public static DataTable TerrenoParametroListarCN(int li_id)
        {
            TerrenoCD VarCDC = new TerrenoCD();
            return VarCDC.TerrenoParametroListarCD(li_id);
        }

        /// <summary>
        /// Uses the same argument order as the office and LocalComercial parameter inserts:
        /// li_IdOf, li_idPara, then the two decimals, forwarded without conversion or range checks.
        /// </summary>
        public static string TerrenoParametroInsertarCN(int li_IdOf, int li_idPara, decimal ld_cantidad, decimal ld_costoPar)
        {
            TerrenoCD VarCDC = new TerrenoCD();
            return VarCDC.TerrenoParametroInsertarCD(li_IdOf, li_idPara,ld_cantidad,ld_costoPar);
        }

        public static DataTable ParametrosTerrenoListarCN()
        {
            TerrenoCD VarCDC = new TerrenoCD();
            return VarCDC.ParametrosTerrenoListarCD();
        }

        public static DataTable TerrenoTiposListarCN()
        {
            TerrenoCD VarCDC = new TerrenoCD();
            return VarCDC.TerrenoTiposListarCD();
        }

        
    }
}
