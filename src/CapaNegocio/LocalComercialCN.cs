/*
 * Routes LocalComercial requests to LocalComercialCD. These cover inserts, updates and deletes,
 * attaching parameters and rubros to a record, and the lookup lists. Each method makes a new
 * LocalComercialCD and returns its result directly. Nothing is cached or shared between calls, and
 * no argument is checked at this level.
 */
using CapaDatos;
using System.Data;

namespace CapaNegocio
{
    public class LocalComercialCN
    {
        public LocalComercialCN()
        { }

        /// <summary>
        /// The argument object holds the values, and a second, newly created LocalComercialCD
        /// performs the call.
        /// </summary>
        public static string LocalInsertarCN(LocalComercialCD VaroF)
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.LocalInsertarCD(VaroF);
        }

        public static string LocalEliminarCN(int li_id)
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.LocalEliminarCD(li_id);
        }

        public static string LocalActualizarCN(LocalComercialCD VaroF)
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.LocalActualizarCD(VaroF);
        }

        //--- LISTAS --//
        public static DataTable LocalListarCN()
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.LocalListarCD();
        }
        public static DataTable LocalParametroListarCN(int li_id)
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.LocalParametroListarCD(li_id);
        }
        /// <summary>
        /// The four values go on in the order they arrive. Swapping li_IdOf and li_idPara at a call
        /// site still compiles because both are int, so argument order is the caller's
        /// responsibility. Zero or negative decimals are not rejected here.
        /// </summary>
        public static string LocalParametroInsertarCN(int li_IdOf, int li_idPara, decimal ld_cantidad, decimal ld_costoPar)
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.LocalParametroInsertarCD(li_IdOf, li_idPara, ld_cantidad, ld_costoPar);
        }

        public static DataTable ParametrosLocalListarCN()
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.ParametrosLocalListarCD();
        }

        public static DataTable RubrosListarCN()
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.RubrosListarCD();
        }

        /// <summary>
        /// Links one record to one rubro by id, and a repeated pair is forwarded like any other.
        /// </summary>
        public static string LocalRubroInsertarCN(int li_IdOf, int li_idRub)
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.LocalRubroInsertarCD(li_IdOf, li_idRub);
        }

        public static DataTable LocalRubroListarCN(int li_id)
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.LocalRubroListarCD(li_id);
        }

        public static DataTable TipoViaListarCN()
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.TipoViaListarCD();
        }

        public static DataTable TipoLocalListarCN()
        {
            LocalComercialCD VarCDC = new LocalComercialCD();
            return VarCDC.TipoLocalListarCD();
        }



    }
}
