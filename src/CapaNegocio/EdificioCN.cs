/*
 * Passes building, floor, office and lookup-list requests through to EdificioCD. Every method
 * creates its own EdificioCD, calls the same-named data method with its arguments untouched and
 * returns the string or DataTable it gets back. No state is shared, so the order of calls does not
 * matter at this level. Nothing is validated here: null, zero or negative arguments reach the data
 * layer exactly as given.
 */
using CapaDatos;
using System.Data;

namespace CapaNegocio
{
    public class EdificioCN
    {
        public EdificioCN()
        { }
        
        /// <summary>
        /// The ls_caracteristicas string travels beside the building object rather than inside it,
        /// and it is forwarded unchanged even when null or empty.
        /// </summary>
        public static string EdificioInsertarCN(EdificioCD VarEdificio, string ls_caracteristicas)
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.EdificioInsertarCD(VarEdificio, ls_caracteristicas);
        }

        public static string EdificioActualizarCN(EdificioCD VarEdificio)
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.EdificioActualizarCD(VarEdificio);
        }

        public static string EdificioEliminarCN(int li_id)
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.EdificioEliminarCD(li_id);
        }
        
        /// <summary>
        /// Hands the description string to LugarNombreIdCD and returns its string result untouched,
        /// so any parsing or conversion of that result is left to the caller.
        /// </summary>
        public static string LugarNombreIdCN(string ls_des)
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.LugarNombreIdCD(ls_des);
        }

        public static DataTable EdificioListarCN()
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.EdificioListarCD();
        }

        public static DataTable LugarListarCN()
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.LugarListarCD();
        }

        public static DataTable ParametrosListarCN()
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.ParametrosListarCD();
        }

        public static DataTable ParametrosOficinaListarCN()
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.ParametrosOficinaListarCD();
        }

        public static DataTable EdificioPisoListarCN(int li_IdEdificio)
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.EdificioPisoListarCD(li_IdEdificio);
        }

        public static DataTable EdificioPisoOficinaListarCN(int li_Id)
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.EdificioPisoOficinaListarCD(li_Id);
        }
        public static DataTable EdificioParametrosListarCN(int li_Id)
        {
            EdificioCD VarED = new EdificioCD();
            return VarED.EdificioParametrosListarCD(li_Id);
        }
    }
}
