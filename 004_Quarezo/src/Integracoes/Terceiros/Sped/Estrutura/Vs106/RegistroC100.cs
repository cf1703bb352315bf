/*
 * Models one C100 record: twenty-nine string properties, each stored in its own private field,
 * followed by four child lists of RegistroC110, RegistroC130, RegistroC140 and RegistroC170
 * objects that make the record the root of a small tree. All scalar values stay text with no
 * parsing, so amounts and indicators come back exactly as set. The child lists start as null, and
 * each list setter keeps the list reference it is given, so later changes to that list show
 * through this object. These nested lists are separate from the static Registros lists in the same
 * namespace; adding to one never adds to the other.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class RegistroC100
    {

        private string REG__;
        public string REG
        {
            get
            {
                return REG__;
            }
            set
            {
                REG__ = value;
            }
        }

        /// <summary>
        /// IND_OPER and IND_EMIT here are separate from the same-named properties on RegistroC113;
        /// a RegistroC113 reached through RegistrosC110 does not take these values from this
        /// record.
        /// </summary>
        private string IND_OPER__;
        public string IND_OPER
        {
            get
            {
                return IND_OPER__;
            }
            set
            {
                IND_OPER__ = value;
            }
        }

        private string IND_EMIT__;
        public string IND_EMIT
        {
            get
            {
                return IND_EMIT__;
            }
            set
            {
                IND_EMIT__ = value;
            }
        }

        /// <summary>
        /// COD_PART is only text here; nothing checks it against any other record or list.
        /// </summary>
        private string COD_PART__;
        public string COD_PART
        {
            get
            {
                return COD_PART__;
            }
            set
            {
                COD_PART__ = value;
            }
        }

        private string COD_MOD__;
        public string COD_MOD
        {
            get
            {
                return COD_MOD__;
            }
            set
            {
                COD_MOD__ = value;
            }
        }

        private string COD_SIT__;
        public string COD_SIT
        {
            get
            {
                return COD_SIT__;
            }
            set
            {
                COD_SIT__ = value;
            }
        }

        private string SER___;
        public string SER
        {
            get
            {
                return SER___;
            }
            set
            {
                SER___ = value;
            }
        }

        private string NUM_DOC__;
        public string NUM_DOC
        {
            get
            {
                return NUM_DOC__;
            }
            set
            {
                NUM_DOC__ = value;
            }
        }

        /// <summary>
        /// CHV_NFE is stored as given, with no length or digit check in this class.
        /// </summary>
        private string CHV_NFE__;
        public string CHV_NFE
        {
            get
            {
                return CHV_NFE__;
            }
            set
            {
                CHV_NFE__ = value;
            }
        }

        private string DT_DOC__;
        public string DT_DOC
        {
            get
            {
                return DT_DOC__;
            }
            set
            {
                DT_DOC__ = value;
            }
        }

        private string DT_E_S__;
        public string DT_E_S
        {
            get
            {
                return DT_E_S__;
            }
            set
            {
                DT_E_S__ = value;
            }
        }

        /// <summary>
        /// VL_DOC is not computed from the other VL_ values: setting VL_MERC or VL_DESC leaves it
        /// unchanged, so the totals agree only if the caller sets them so, for example VL_MERC
        /// "100,00" and VL_DESC "10,00" beside a VL_DOC the caller must set itself.
        /// </summary>
        private string VL_DOC__;
        public string VL_DOC
        {
            get
            {
                return VL_DOC__;
            }
            set
            {
                VL_DOC__ = value;
            }
        }

        private string IND_PGTO__;
        public string IND_PGTO
        {
            get
            {
                return IND_PGTO__;
            }
            set
            {
                IND_PGTO__ = value;
            }
        }

        /// <summary>
        /// Because values are text, both "10.50" and "10,50" are accepted unchanged; the decimal
        /// separator is whatever the caller supplies.
        /// </summary>
        private string VL_DESC__;
        public string VL_DESC
        {
            get
            {
                return VL_DESC__;
            }
            set
            {
                VL_DESC__ = value;
            }
        }

        private string VL_ABAT_NT__;
        public string VL_ABAT_NT
        {
            get
            {
                return VL_ABAT_NT__;
            }
            set
            {
                VL_ABAT_NT__ = value;
            }
        }

        private string VL_MERC__;
        public string VL_MERC
        {
            get
            {
                return VL_MERC__;
            }
            set
            {
                VL_MERC__ = value;
            }
        }

        private string IND_FRT__;
        public string IND_FRT
        {
            get
            {
                return IND_FRT__;
            }
            set
            {
                IND_FRT__ = value;
            }
        }

        private string VL_FRT__;
        public string VL_FRT
        {
            get
            {
                return VL_FRT__;
            }
            set
            {
                VL_FRT__ = value;
            }
        }

        private string VL_SEG__;
        public string VL_SEG
        {
            get
            {
                return VL_SEG__;
            }
            set
            {
                VL_SEG__ = value;
            }
        }

        private string VL_OUT_DA__;
        public string VL_OUT_DA
        {
            get
            {
                return VL_OUT_DA__;
            }
            set
            {
                VL_OUT_DA__ = value;
            }
        }

        /// <summary>
        /// VL_BC_ICMS and VL_ICMS are independent strings; no rate is applied between them and
        /// neither is derived from the other.
        /// </summary>
        private string VL_BC_ICMS__;
        public string VL_BC_ICMS
        {
            get
            {
                return VL_BC_ICMS__;
            }
            set
            {
                VL_BC_ICMS__ = value;
            }
        }

        private string VL_ICMS__;
        public string VL_ICMS
        {
            get
            {
                return VL_ICMS__;
            }
            set
            {
                VL_ICMS__ = value;
            }
        }

        private string VL_BC_ICMS_ST__;
        public string VL_BC_ICMS_ST
        {
            get
            {
                return VL_BC_ICMS_ST__;
            }
            set
            {
                VL_BC_ICMS_ST__ = value;
            }
        }

        private string VL_ICMS_ST__;
        public string VL_ICMS_ST
        {
            get
            {
                return VL_ICMS_ST__;
            }
            set
            {
                VL_ICMS_ST__ = value;
            }
        }

        private string VL_IPI__;
        public string VL_IPI
        {
            get
            {
                return VL_IPI__;
            }
            set
            {
                VL_IPI__ = value;
            }
        }

        /// <summary>
        /// VL_PIS, VL_COFINS and their _ST counterparts are likewise four unrelated strings with no
        /// totalling or cross-check.
        /// </summary>
        private string VL_PIS__;
        public string VL_PIS
        {
            get
            {
                return VL_PIS__;
            }
            set
            {
                VL_PIS__ = value;
            }
        }

        private string VL_COFINS__;
        public string VL_COFINS
        {
            get
            {
                return VL_COFINS__;
            }
            set
            {
                VL_COFINS__ = value;
            }
        }

        private string VL_PIS_ST__;
        public string VL_PIS_ST
        {
            get
            {
                return VL_PIS_ST__;
            }
            set
            {
                VL_PIS_ST__ = value;
            }
        }

        private string VL_COFINS_ST__;
        public string VL_COFINS_ST
        {
            get
            {
                return VL_COFINS_ST__;
            }
            set
            {
                VL_COFINS_ST__ = value;
            }
        }

        // FILHOS

        private List<RegistroC110> RegistrosC110__;
        /// <summary>
        /// Inside this class the simple name RegistrosC110 resolves to this property, which hides
        /// the static class RegistrosC110 of the same namespace, so reaching that shared list from
        /// here needs the namespace-qualified name. The getter returns null until a list is
        /// assigned, so callers must set a list before calling Add on it.
        /// </summary>
        public List<RegistroC110> RegistrosC110
        {
            get
            {
                return RegistrosC110__;
            }
            set
            {
                RegistrosC110__ = value;
            }
        }


        /// <summary>
        /// RegistrosC130 starts null like the other child lists; if the same list object is
        /// assigned to two C100 records, both show the same children and a change through one
        /// appears in the other.
        /// </summary>
        private List<RegistroC130> RegistrosC130__;
        public List<RegistroC130> RegistrosC130
        {
            get
            {
                return RegistrosC130__;
            }
            set
            {
                RegistrosC130__ = value;
            }
        }


        /// <summary>
        /// Assigning null is allowed and simply drops the reference this record held; the list
        /// itself is not cleared.
        /// </summary>
        private List<RegistroC140> RegistrosC140__;
        public List<RegistroC140> RegistrosC140
        {
            get
            {
                return RegistrosC140__;
            }
            set
            {
                RegistrosC140__ = value;
            }
        }


        /// <summary>
        /// List&lt;T&gt; keeps insertion order, so children come back in the order they were added.
        /// </summary>
        private List<RegistroC170> RegistrosC170__;
        public List<RegistroC170> RegistrosC170
        {
            get
            {
                return RegistrosC170__;
            }
            set
            {
                RegistrosC170__ = value;
            }
        }

    }
}
