
namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Registros do bloco I da EFD-Contribuicoes: cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoI
    {
        /// <summary>
        /// Abertura do bloco I: o Layout escreve o I001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroI001()
        {
        }

        public static void RegistroI010(string cnpj)
        {
            // Unlike F010, two empty strings follow the CNPJ, so the stored record has three
            // fields.
            Layout.Registros.Incluir("I010", cnpj, "", "");
        }

        public static void RegistroI100(string cnpjI010, decimal vlRec, string cstPisCofins, decimal vlTotDedGer, decimal vlTotDedEsp, decimal vlBcPis, decimal aliqPis, decimal vlPis, decimal vlBcCofins, decimal aliqCofins, decimal vlCofins, string infoCompl)
        {
            Layout.Registros.IncluirFilho("I100", "I010", new object[] { cnpjI010 }, vlRec, cstPisCofins, vlTotDedGer, vlTotDedEsp, vlBcPis, aliqPis, vlPis, vlBcCofins, aliqCofins, vlCofins, infoCompl);
        }

        public static void RegistroI199(string cnpjI010, string cstPisCofinsI100, string numProc, string indProc)
        {
            // indProc is a string here, while I299 and I399 take it as an int. It is passed
            // through unchanged either way.
            Layout.Registros.IncluirFilho("I199", "I100", new object[] { cnpjI010, cstPisCofinsI100 }, numProc, indProc);
        }

        public static void RegistroI200(string cnpjI010, string cstPisCofinsI100, string numCampo, string codDet, decimal detValor, string codCta, string infoCompl)
        {
            // Same two-value key as I199, so both attach to the I100 with that CNPJ and
            // cstPisCofins.
            Layout.Registros.IncluirFilho("I200", "I100", new object[] { cnpjI010, cstPisCofinsI100 }, numCampo, codDet, detValor, codCta, infoCompl);
        }

        public static void RegistroI299(string cnpjI010, string cstPisCofinsI100, string numCampoI200, string codDetI200, string numProc, int indProc)
        {
            Layout.Registros.IncluirFilho("I299", "I200", new object[] { cnpjI010, cstPisCofinsI100, numCampoI200, codDetI200 }, numProc, indProc);
        }

        public static void RegistroI300(string cnpjI010, string cstPisCofinsI100, string numCampoI200, string codDetI200, string codComp, decimal detValor, string codCta, string infoCompl)
        {
            Layout.Registros.IncluirFilho("I300", "I200", new object[] { cnpjI010, cstPisCofinsI100, numCampoI200, codDetI200 }, codComp, detValor, codCta, infoCompl);
        }

        public static void RegistroI399(string cnpjI010, string cstPisCofinsI100, string numCampoI200, string codDetI200, string codCompI300, string numProc, int indProc)
        {
            // Five-value key: CNPJ, cstPisCofins, numCampo and codDet, then codComp from the I300.
            Layout.Registros.IncluirFilho("I399", "I300", new object[] { cnpjI010, cstPisCofinsI100, numCampoI200, codDetI200, codCompI300 }, numProc, indProc);
        }
    }
}
