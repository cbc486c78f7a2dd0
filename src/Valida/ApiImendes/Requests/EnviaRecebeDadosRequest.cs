/*
 * Builds the body for the EnviaRecebeDados service: nomeServico picks the service and dados
 * carries its arguments, either pipe-separated text or nested JSON. Each fill method overwrites
 * both fields and returns this, so a new instance is filled by one call and then serialized with
 * toJson. dadosUri holds the endpoint.
 */
using ApiImendes.Models;
using Newtonsoft.Json;
using Util.Extensions;
using Entity.Login;
using ApiImendes.Enums;
using ApiImendes.Requests.EnviaRecebeDados;
using System.Collections.Generic;
using System.Linq;

namespace ApiImendes.Requests
{
    [JsonObject(MemberSerialization.OptOut)]
    public class EnviaRecebeDadosRequest : ModelBaseImendes
    {
        public string nomeServico { get; set; }
        public string dados { get; set; }

        /// <summary>
        /// Empty strings rather than null, so toJson, which drops nulls, always emits both fields.
        /// </summary>
        public EnviaRecebeDadosRequest()
        { 
            this.nomeServico = string.Empty;
            this.dados = string.Empty;
        }

        /// <summary>
        /// Computed once, when the type is first used, from the bridge's base URL.
        /// </summary>
        public static string dadosUri = get.Bridge.getUrlBaseIntegracaoImendes() + "EnviaRecebeDados";

        public EnviaRecebeDadosRequest fillHistoricoAcesso(string cnpj)
        {
            this.nomeServico = ServicosEnviaRecebeDados.HistoricoAcesso.toStringDescription();
            this.dados = cnpj.removeCaracteresEspeciais();

            return this;
        }

        public EnviaRecebeDadosRequest fillAlterados(string cnpj, string uf, int? limit = null)
        {
            this.nomeServico = ServicosEnviaRecebeDados.Alterados.toStringDescription();

            // With a limit, uf "sp" and limit 50 give "<cnpj>|SP|50"; with no limit dados ends in
            // "|SP|", leaving the third field empty.
            if (limit != null)
                this.dados = string.Format("{0}|{1}|{2}", cnpj.removeCaracteresEspeciais(), uf.ToUpperInvariant(), limit.Value);
            else
                this.dados = cnpj.removeCaracteresEspeciais() + "|" + uf.ToUpperInvariant() + "|";

            return this;
        }

        public EnviaRecebeDadosRequest fillDescrProdutos(string cnpj, string produtoDescricao)
        {
            this.nomeServico = ServicosEnviaRecebeDados.DescrProdutos.toStringDescription();
            // The description is uppercased with the invariant culture, so the result does not
            // depend on the machine's locale.
            this.dados = cnpj.removeCaracteresEspeciais() + "|" + produtoDescricao.ToUpperInvariant();

            return this;
        }

        public EnviaRecebeDadosRequest fillRemoveDevolvidos(string cnpj, List<string> idProdutosDevolvidos)
        {
            this.nomeServico = ServicosEnviaRecebeDados.RemoveDevolvidos.toStringDescription();

            var requestData = new DadosRemoveDevolvidosRequest();
            requestData.cnpj = cnpj.removeCaracteresEspeciais();
            requestData.produtos = idProdutosDevolvidos.Select(i => new DadosRemoveDevolvidosProdutoRequest { id = i }).ToArray();

            // dados holds a JSON string, so the outer toJson escapes it as plain text.
            this.dados = requestData.toJson();

            return this;
        }



    }
}
