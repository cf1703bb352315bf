/*
 * Holds one C110 record: three string properties plus three child lists of RegistroC111,
 * RegistroC112 and RegistroC113 objects. RegistroC100 holds these objects through its
 * RegistrosC110 list, so C100, C110 and C111 to C113 form a three-level tree of plain objects. The
 * lists start null, and each setter keeps the reference it is given rather than a copy.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class RegistroC110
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

        private string COD_INF__;
        public string COD_INF
        {
            get
            {
                return COD_INF__;
            }
            set
            {
                COD_INF__ = value;
            }
        }

        private string TXT_COMPL__;
        public string TXT_COMPL
        {
            get
            {
                return TXT_COMPL__;
            }
            set
            {
                TXT_COMPL__ = value;
            }
        }

        // FILHOS

        private List<RegistroC111> RegistrosC111__;
        /// <summary>
        /// As in RegistroC100, the property name RegistrosC111 hides the static class of the same
        /// name inside this class, and the list is null until assigned.
        /// </summary>
        public List<RegistroC111> RegistrosC111
        {
            get
            {
                return RegistrosC111__;
            }
            set
            {
                RegistrosC111__ = value;
            }
        }
        private List<RegistroC112> RegistrosC112__;
        public List<RegistroC112> RegistrosC112
        {
            get
            {
                return RegistrosC112__;
            }
            set
            {
                RegistrosC112__ = value;
            }
        }
        private List<RegistroC113> RegistrosC113__;
        public List<RegistroC113> RegistrosC113
        {
            get
            {
                return RegistrosC113__;
            }
            set
            {
                RegistrosC113__ = value;
            }
        }
    }
}
