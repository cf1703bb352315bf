/*
 * Forwards each Bloco0RegNNNN call, with the same arguments in the same order and types, to the
 * matching RegistroNNNN method on RegistrosBloco0. The AutoDual class interface lets COM clients
 * call these public methods through both early and late binding. Unlike the NFe wrappers, these
 * methods return void and catch nothing, so any exception reaches the caller directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Quarezo.Sped.Contribuicoes;

namespace Quarezo
{
    public partial class Clarion
    {
        [ClassInterface(ClassInterfaceType.AutoDual)]
        public partial class SpedContribuicoes
        {
            /// <summary>
            /// dtIni and dtFin are DateTime, and codVer, codMun and indAtiv are int. COM callers
            /// must therefore supply typed values, which are converted at the interop boundary
            /// rather than parsed in this method.
            /// </summary>
            public void Bloco0Reg0000(int codVer, string tipoEscrit, string indSitEsp, string numRecAnterior, DateTime dtIni, DateTime dtFin, string nome, string cnpj, string uf, int codMun, string suframa, string indNatPj, int indAtiv)
            {
                RegistrosBloco0.Registro0000(codVer,tipoEscrit,indSitEsp,numRecAnterior, dtIni,dtFin,nome,cnpj,uf,codMun, suframa,indNatPj,indAtiv);
            }

            public void Bloco0Reg0035(string codScp,string descScp, string infComp)
            {
                RegistrosBloco0.Registro0035(codScp, descScp, infComp);
            }

            public void Bloco0Reg0100(string nome, string cpf, string crc, string cnpj, int cep, string end, string num, string compl, string bairro, string fone, string fax, string email, int codMun)
            {
                RegistrosBloco0.Registro0100(nome, cpf, crc, cnpj, cep, end, num, compl, bairro, fone, fax, email, codMun);
            }

            public void Bloco0Reg0110(int codIncTrib, int indAproCred, int codTipoCont, int indRegCum)
            {
                RegistrosBloco0.Registro0110(codIncTrib,indAproCred,codTipoCont,indRegCum);
            }

            /// <summary>
            /// The five revenue figures are decimal and are forwarded without any check that
            /// recBruTotal equals a sum of the others.
            /// </summary>
            public void Bloco0Reg0111(decimal recBruNcumTribMi, decimal recBruNcumNtMi, decimal recBruNcumExp, decimal recBruCum, decimal recBruTotal)
            {
                RegistrosBloco0.Registro0111(recBruNcumTribMi,recBruNcumNtMi,recBruNcumExp,
                    recBruCum,recBruTotal);
            }

            public void Bloco0Reg0120( string mesDispensa, string infComp)
            {
                RegistrosBloco0.Registro0120(mesDispensa, infComp);
            }

            public void Bloco0Reg0140(string codEst, string nome, string cnpj, string uf, string ie, int codMun, string im, string suframa)
            {
                RegistrosBloco0.Registro0140(codEst, nome, cnpj, uf, ie, codMun, im, suframa);
            }

            /// <summary>
            /// cnpj0140 is a plain string, and nothing in this method ties it to a value passed
            /// earlier to Bloco0Reg0140.
            /// </summary>
            public void Bloco0Reg0145(string cnpj0140, int codIncTrib, decimal vlRecTot, decimal vlRecAtiv, decimal vlRecDemaisAtiv, string infoCompl)
            {
                RegistrosBloco0.Registro0145(cnpj0140, codIncTrib, vlRecTot, vlRecAtiv, vlRecDemaisAtiv, infoCompl);
            }
        }
    }
}
