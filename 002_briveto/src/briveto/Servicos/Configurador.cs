/*
 * Reads and writes the collector's settings through IniFile objects. The parameterless constructor
 * opens four of them in the application base directory: a main settings file, a host-address list,
 * a homologation address list and a per-address SNMPv3 file. Setters write named sections and
 * keys. Secrets and the SNMP base OIDs pass through Criptografia.Criptografar with one fixed key,
 * and the readers reverse them with Descriptografar and the same key. getConfiguracoes loads the
 * main file into one shared Configuracoes object, with defaults for absent keys, and attaches the
 * host list. Each address list is stored as a TOTAL/TOTALENDERECOS count plus keys IP0 to IPn-1
 * under ENDERECOS.
 */
using briveto.Entities;
using briveto.Security;
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace briveto.Servicos
{
    public class Configurador
    {
        /// <summary>
        /// Main settings file. Every generic get/set method, every setChave method and
        /// getConfiguracoes read or write through it.
        /// </summary>
        public IniFile arquivo;
        /// <summary>
        /// Host-address list file. Only the parameterless constructor assigns it, so the list
        /// methods need that constructor.
        /// </summary>
        public IniFile enderecos;
        /// <summary>
        /// Homologation address list, kept in the same count-plus-IPn layout as enderecos.
        /// </summary>
        public IniFile enderecosHomologacao;
        public IniFile comunidades;
        /// <summary>
        /// Per-address SNMPv3 file. Each address or key is its own section, and limparLista deletes
        /// the whole file from disk.
        /// </summary>
        public IniFile parametrosSNMPv3;
        /// <summary>
        /// Single instance reused by getConfiguracoes. Every call returns this same object, so a
        /// later call overwrites the fields that earlier callers still hold.
        /// </summary>
        private Configuracoes configuracoes;
        /// <summary>
        /// Scratch list replaced by each list read. Lists returned earlier are separate ArrayList
        /// objects and do not change when it is replaced.
        /// </summary>
        private ArrayList temp;

        /// <summary>
        /// Opens only the main file at the given path and name. enderecos, enderecosHomologacao and
        /// parametrosSNMPv3 stay null, so list and SNMPv3 calls on such an instance throw.
        /// getConfiguracoes catches that and returns null.
        /// </summary>
        public Configurador(string path, string file)
        {
            configuracoes = new Configuracoes();
            arquivo = new IniFile(path, file);
            temp = new ArrayList();
        }

        /// <summary>
        /// File names are given without extension. The existence checks in insertEnderecoLista,
        /// insertEnderecoHomologacao and limparLista look for the same names with ".ini" added.
        /// temp is left null here until the first list read creates it.
        /// </summary>
        public Configurador()
        {
            configuracoes = new Configuracoes();
            arquivo = new IniFile(AppDomain.CurrentDomain.BaseDirectory.ToString(), "lorrimex-app-collector");
            enderecos = new IniFile(AppDomain.CurrentDomain.BaseDirectory.ToString(), "list-hosts");
            enderecosHomologacao = new IniFile(AppDomain.CurrentDomain.BaseDirectory.ToString(), "list-homologacao");
            parametrosSNMPv3 = new IniFile(AppDomain.CurrentDomain.BaseDirectory.ToString(), "SNMPv3-Parametros");
        }

        /// <summary>
        /// The key is stored as given. resetChaveInstalacao clears it together with the activation
        /// key.
        /// </summary>
        public void setChaveInstalacao(string chave)
        {
            arquivo.IniWriteString("BASE", "chaveInstalacao", chave);
        }

        public void setDataBase(string chave)
        {
            arquivo.IniWriteString("EMPRESA", "dataBase", chave);
        }

        public void setEmpresa(string chave)
        {
            arquivo.IniWriteString("EMPRESA", "nomeEmpresa", chave);
        }

        /// <summary>
        /// Stores one combined string. For example, data "D1" with origem "servico" gives "D1
        /// executada via servico", which getConfiguracoes returns as ultimaColeta.
        /// </summary>
        public void setUltimaColetaExecutada(string data, string origem)
        {
            arquivo.IniWriteString("LOG", "ULTIMACOLETA", data + " executada via " + origem);
        }

        /// <summary>
        /// Clears both the installation and the activation key, so getConfiguracoes then reads both
        /// as empty strings.
        /// </summary>
        public void resetChaveInstalacao()
        {
            arquivo.IniWriteString("BASE", "chaveInstalacao", "");
            arquivo.IniWriteString("BASE", "chaveAtivacao", "");
        }

        /// <summary>
        /// Writes the same BASE/enderecoEndPoint key as setChaveController, so whichever of the two
        /// runs later decides the stored value.
        /// </summary>
        public void setChaveBase(string endereco)
        {
            arquivo.IniWriteString("BASE", "enderecoEndPoint", endereco);
        }

        /// <summary>
        /// Writes the whole server profile in one pass across the BASE, CONTROLLER, GERAL, FTP and
        /// LOG sections. Every argument is written, so callers must pass the current value of any
        /// setting they are not changing. The second endpoint's protocol and port come last in the
        /// parameter list, not next to the other second-endpoint values.
        /// </summary>
        public void setChaveController(string protocoloEndpoint,
                                       string enderecoEndpoint,
                                       string enderecoEndpoint2,
                                       int portaEndpoint,
                                       string baseUrl,
                                       string baseUrl2,
                                       string parametros,
                                       string insert,
                                       string update,
                                       string enderecos,
                                       string ativacao,
                                       string homologacao,
                                       string notificarHomologacao,
                                       bool logPrinterCollectInterface,
                                       bool logPrinterCollectService,
                                       string insertContingencia,
                                       string desativacao,
                                       bool criptografarSaida,
                                       string enderecoFtp,
                                       string usuarioFtp,
                                       string senhaFtp,
                                       string actionNotificarUpload,
                                       string charSet,
                                       string actionUpdateConfig,
                                       int maxLogSize,
                                       string protocoloEndpoint2,
                                       int portaEndpoint2)
        {
            arquivo.IniWriteString("BASE", "protocoloEndPoint", protocoloEndpoint);
            arquivo.IniWriteString("BASE", "protocoloEndPoint2", protocoloEndpoint2);
            arquivo.IniWriteString("BASE", "enderecoEndPoint", enderecoEndpoint);
            arquivo.IniWriteString("BASE", "enderecoEndPoint2", enderecoEndpoint2);
            arquivo.IniWriteInt("BASE", "portaEndPoint", portaEndpoint);
            arquivo.IniWriteInt("BASE", "portaEndPoint2", portaEndpoint2);
            arquivo.IniWriteString("CONTROLLER", "baseUrl", baseUrl);
            arquivo.IniWriteString("CONTROLLER", "baseUrl2", baseUrl2);
            arquivo.IniWriteString("CONTROLLER", "actionGetParametro", parametros);
            arquivo.IniWriteString("CONTROLLER", "actionPostColeta", insert);
            arquivo.IniWriteString("CONTROLLER", "actionPostColetaContingencia", insertContingencia);
            arquivo.IniWriteString("CONTROLLER", "actionUpdateDca", update);
            arquivo.IniWriteString("CONTROLLER", "actionGetEnderecos", enderecos);
            arquivo.IniWriteString("CONTROLLER", "actionAtivacao", ativacao);
            arquivo.IniWriteString("CONTROLLER", "actionLiberarDca", desativacao);
            arquivo.IniWriteString("CONTROLLER", "actionHomologacao", homologacao);
            arquivo.IniWriteString("CONTROLLER", "actionNotificarHomologacao", notificarHomologacao);
            arquivo.IniWriteBool("CONTROLLER", "criptografarSaida", criptografarSaida);
            arquivo.IniWriteString("CONTROLLER", "actionNotificarUpload", actionNotificarUpload);
            arquivo.IniWriteString("CONTROLLER", "actionUpdateConfig", actionUpdateConfig);
            arquivo.IniWriteString("CONTROLLER", "charSet", charSet);

            arquivo.IniWriteBool("GERAL", "ativarLogInterface", logPrinterCollectInterface);
            arquivo.IniWriteBool("GERAL", "ativarLogServico", logPrinterCollectService);

            arquivo.IniWriteString("FTP", "enderecoFtp", enderecoFtp);
            arquivo.IniWriteString("FTP", "usuarioFtp", usuarioFtp);
            // Only the FTP password is encrypted. getConfiguracoes decrypts it with the same key
            // when it reads FTP/senhaFtp.
            arquivo.IniWriteString("FTP", "senhaFtp", Criptografia.Criptografar(senhaFtp, "<CHAVE_CRIPTOGRAFIA>"));
            arquivo.IniWriteInt("LOG", "maxLogSize", maxLogSize);
        }

        /// <summary>
        /// Writes one SNMPv3 section named by chave into the per-address file, and exceptions are
        /// ignored. Uses camel-case keys, which getParametrosSNMPv3 reads back. Both passwords are
        /// encrypted here with the key getParametrosSNMPv3 decrypts them with.
        /// getDataParametrosSNMPv3 reads a different set of key names.
        /// </summary>
        public void setParametrosSNMPv3(string chave, ParametrosSNMPv3 parametros)
        {
            // A failure partway leaves the keys written before it in place, and the caller gets no
            // signal.
            try
            {
                parametrosSNMPv3.IniWriteString(chave, "usarSNMPv3", parametros.usarSNMPv3);
                parametrosSNMPv3.IniWriteString(chave, "userSNMPv3", parametros.userSNMPv3);
                parametrosSNMPv3.IniWriteString(chave, "senhaSNMPv3", Criptografia.Criptografar(parametros.senhaSNMPv3, "<CHAVE_CRIPTOGRAFIA>"));
                parametrosSNMPv3.IniWriteString(chave, "senhaPrivacidadeSNMPv3", Criptografia.Criptografar(parametros.senhaPrivacidadeSNMPv3, "<CHAVE_CRIPTOGRAFIA>"));
                parametrosSNMPv3.IniWriteString(chave, "protocoloEncriptacaoSNMPv3", parametros.protocoloEncriptacaoSNMPv3);
                parametrosSNMPv3.IniWriteString(chave, "protocoloPrivacidadeSNMPv3", parametros.protocoloPrivacidadeSNMPv3);
                parametrosSNMPv3.IniWriteString(chave, "contextoSNMPv3", parametros.contextoSNMPv3);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Turns SNMPv3 off for one section by writing "F" and emptying the other six keys. The
        /// section itself stays in the file, and the passwords are written empty without
        /// encryption.
        /// </summary>
        public void resetParametrosSNMPv3(string chave)
        {
            try
            {
                parametrosSNMPv3.IniWriteString(chave, "usarSNMPv3", "F");
                parametrosSNMPv3.IniWriteString(chave, "userSNMPv3", "");
                parametrosSNMPv3.IniWriteString(chave, "senhaSNMPv3", "");
                parametrosSNMPv3.IniWriteString(chave, "senhaPrivacidadeSNMPv3", "");
                parametrosSNMPv3.IniWriteString(chave, "protocoloEncriptacaoSNMPv3", "");
                parametrosSNMPv3.IniWriteString(chave, "protocoloPrivacidadeSNMPv3", "");
                parametrosSNMPv3.IniWriteString(chave, "contextoSNMPv3", "");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Reads the camel-case keys that setParametrosSNMPv3 writes, with "" for any missing key.
        /// Any exception, including one from decryption, returns null instead of a half-filled
        /// object, so callers must check for null.
        /// </summary>
        public ParametrosSNMPv3 getParametrosSNMPv3(string chave)
        {
            try
            {
                ParametrosSNMPv3 parametros = new ParametrosSNMPv3();
                parametros.usarSNMPv3 = parametrosSNMPv3.IniReadString(chave, "usarSNMPv3", "");
                parametros.userSNMPv3 = parametrosSNMPv3.IniReadString(chave, "userSNMPv3", "");
                parametros.senhaSNMPv3 = Criptografia.Descriptografar(parametrosSNMPv3.IniReadString(chave, "senhaSNMPv3", ""), "<CHAVE_CRIPTOGRAFIA>");
                parametros.senhaPrivacidadeSNMPv3 = Criptografia.Descriptografar(parametrosSNMPv3.IniReadString(chave, "senhaPrivacidadeSNMPv3", ""), "<CHAVE_CRIPTOGRAFIA>");
                parametros.protocoloEncriptacaoSNMPv3 = parametrosSNMPv3.IniReadString(chave, "protocoloEncriptacaoSNMPv3", "");
                parametros.protocoloPrivacidadeSNMPv3 = parametrosSNMPv3.IniReadString(chave, "protocoloPrivacidadeSNMPv3", "");
                parametros.contextoSNMPv3 = parametrosSNMPv3.IniReadString(chave, "contextoSNMPv3", "");
                return parametros;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Both OIDs are stored encrypted, while the other SNMP values are stored as plain strings
        /// and integers. getConfiguracoes decrypts a non-empty OID and substitutes the same fixed
        /// defaults when one is empty. The default oidBaseError here matches that fallback.
        /// </summary>
        public void setChaveSnmp(string oidBase, string comunidadeSnmp, int portaSnmp, int tentativasSnmp, int timeOutSnmp, int timeOutRede, int timeOutWeb, string oidBaseError = "1.3.6.1.2.1.43.18.1.1")
        {

            arquivo.IniWriteString("SNMP", "oidBase", Criptografia.Criptografar(oidBase, "<CHAVE_CRIPTOGRAFIA>"));
            arquivo.IniWriteString("SNMP", "comunidadeSnmp", comunidadeSnmp);
            arquivo.IniWriteInt("SNMP", "portaSnmp", portaSnmp);
            arquivo.IniWriteInt("SNMP", "tentativasSnmp", tentativasSnmp);
            arquivo.IniWriteInt("SNMP", "timeOutSnmp", timeOutSnmp);
            arquivo.IniWriteInt("SNMP", "timeOutRede", timeOutRede);
            arquivo.IniWriteInt("SNMP", "timeOutWeb", timeOutWeb);
            arquivo.IniWriteString("SNMP", "oidBaseError", Criptografia.Criptografar(oidBaseError, "<CHAVE_CRIPTOGRAFIA>"));
        }

        /// <summary>
        /// The key name "intevaloFixo" is spelled as getConfiguracoes reads it back, so changing it
        /// in only one place loses the setting.
        /// </summary>
        public void setChaveTemporizadores(bool intevaloFixo, int intervaloLeitura)
        {

            arquivo.IniWriteBool("TEMPORIZADORES", "intevaloFixo", intevaloFixo);
            arquivo.IniWriteInt("TEMPORIZADORES", "intervaloLeitura", intervaloLeitura);
        }

        /// <summary>
        /// Stored under CONTROLLER/usarRedundancia, which getConfiguracoes reads into
        /// configuracoes.redundancia with false as the default.
        /// </summary>
        public void setChaveRedundancia(bool redundancia)
        {
            arquivo.IniWriteBool("CONTROLLER", "usarRedundancia", redundancia);
        }

        /// <summary>
        /// Writes any section and key of the main file as plain text, with no encryption.
        /// </summary>
        public void setConfigSNMPv3(string chave, string parametro, string valor)
        {
            arquivo.IniWriteString(chave, parametro, valor);
        }

        /// <summary>
        /// Writes to the SNMPV3 section of the main file. Both passwords are encrypted before they
        /// are written.
        /// </summary>
        public void setChaveSnmpV3(bool usarSnmpV3, string protocolo, string usuario, string senha, bool encriptacao, string senhaEncriptacao, string nomeContexto)
        {
            arquivo.IniWriteBool("SNMPV3", "usarSnmpV3", usarSnmpV3);
            arquivo.IniWriteString("SNMPV3", "protocolo", protocolo);
            arquivo.IniWriteString("SNMPV3", "usuario", usuario);
            arquivo.IniWriteString("SNMPV3", "senha", Criptografia.Criptografar(senha, "<CHAVE_CRIPTOGRAFIA>"));
            arquivo.IniWriteBool("SNMPV3", "encriptacao", encriptacao);
            arquivo.IniWriteString("SNMPV3", "senhaEncriptacao", Criptografia.Criptografar(senhaEncriptacao, "<CHAVE_CRIPTOGRAFIA>"));
            arquivo.IniWriteString("SNMPV3", "nomeContexto", nomeContexto);
        }

        /// <summary>
        /// Only the proxy password is encrypted. getConfiguracoes decrypts it only when the stored
        /// text is non-empty, and otherwise returns "".
        /// </summary>
        public void setChaveProxy(int indiceProxy, bool autenticacao, string servidor, int porta, string login, string senha, string dominio, bool chkExpect100Continue, string protocoloProxy)
        {
            arquivo.IniWriteInt("PROXY", "indexProxy", indiceProxy);
            arquivo.IniWriteBool("PROXY", "autenticacao", autenticacao);
            arquivo.IniWriteString("PROXY", "proxyServer", servidor);
            arquivo.IniWriteInt("PROXY", "portaProxy", porta);
            arquivo.IniWriteString("PROXY", "loginProxy", login);
            arquivo.IniWriteString("PROXY", "senhaProxy", Criptografia.Criptografar(senha, "<CHAVE_CRIPTOGRAFIA>"));
            arquivo.IniWriteString("PROXY", "dominioProxy", dominio);
            arquivo.IniWriteBool("PROXY", "chkExpect100Continue", chkExpect100Continue);
            arquivo.IniWriteString("PROXY", "protocoloProxy", protocoloProxy);
        }

        /// <summary>
        /// Generic accessors over the main file. The readers default to 0, "" and false, so a
        /// missing key cannot be told apart from a stored default.
        /// </summary>
        public void setIntValor(string sessao, string chave, int valor)
        {
            arquivo.IniWriteInt(sessao, chave, valor);
        }

        public int getIntValor(string sessao, string chave)
        {
            return arquivo.IniReadInt(sessao, chave, 0);
        }

        public void setStringValor(string sessao, string chave, string valor)
        {
            arquivo.IniWriteString(sessao, chave, valor);
        }

        public string getStringValor(string sessao, string chave)
        {
            return arquivo.IniReadString(sessao, chave, "");
        }

        public void setBooleanValor(string sessao, string chave, bool valor)
        {
            arquivo.IniWriteBool(sessao, chave, valor);
        }

        public bool getBooleanValor(string sessao, string chave)
        {
            return arquivo.IniReadBool(sessao, chave, false);
        }

        /// <summary>
        /// Loads every main-file setting into the shared configuracoes object, applies a default
        /// for each absent key, and then attaches the host list from enderecos. Any exception shows
        /// its message in a MessageBox and returns null. One failing read or decryption therefore
        /// discards the whole load.
        /// </summary>
        public Configuracoes getConfiguracoes()
        {
            try
            {
                // A fresh ParametrosSNMPv3 on each call, so values from a previous load do not
                // carry over into the nested SNMPv3 settings.
                configuracoes.parametrosSNMPv3 = new ParametrosSNMPv3();
                configuracoes.hostName = arquivo.IniReadString("BASE", "hostName", "");
                configuracoes.chaveInstalacao = arquivo.IniReadString("BASE", "chaveInstalacao", "");
                configuracoes.chaveAtivacao = arquivo.IniReadString("BASE", "chaveAtivacao", "");
                configuracoes.enderecoIp = arquivo.IniReadString("BASE", "EnderecoIp", "");
                configuracoes.versaoDCA = arquivo.IniReadString("BASE", "VersaoDCA", "2.1.0.1");
                configuracoes.redundancia = arquivo.IniReadBool("CONTROLLER", "usarRedundancia", false);
                configuracoes.protocoloEndPoint = arquivo.IniReadString("BASE", "protocoloEndPoint", "https://");
                configuracoes.protocoloEndPoint2 = arquivo.IniReadString("BASE", "protocoloEndPoint2", "https://");
                configuracoes.portaEndPoint = arquivo.IniReadInt("BASE", "portaEndpoint", 443);
                configuracoes.portaEndPoint2 = arquivo.IniReadInt("BASE", "portaEndpoint2", 443);
                configuracoes.enderecoEndPoint = arquivo.IniReadString("BASE", "enderecoEndPoint", "");
                configuracoes.enderecoEndPoint2 = arquivo.IniReadString("BASE", "enderecoEndPoint2", "");
                configuracoes.baseUrl = arquivo.IniReadString("CONTROLLER", "baseUrl", "/evsavio/");
                configuracoes.baseUrl2 = arquivo.IniReadString("CONTROLLER", "baseUrl2", "/api/");
                // Both values are upper-cased after reading. For example, a stored "abc" comes
                // back as "ABC", and the defaults are returned in upper case as well.
                configuracoes.dataBase = arquivo.IniReadString("EMPRESA", "dataBase", "EVSAVIO").ToUpper();
                configuracoes.nomeEmpresa = arquivo.IniReadString("EMPRESA", "nomeEmpresa", "FENRONOR").ToUpper();
                configuracoes.metodoConexao = arquivo.IniReadInt("CONEXAO", "METODO", 0);
                configuracoes.conexecaoSecurity = arquivo.IniReadInt("CONEXAO", "SECURITY", 0);
                configuracoes.usarListaEnderecosLocal = arquivo.IniReadBool("BASE", "usarListaEnderecosLocal", false);
                configuracoes.statusCollectorDca = arquivo.IniReadBool("SERVICE-COLLECTOR", "STATUS-DCA", true);
                configuracoes.actionGetParametro = arquivo.IniReadString("CONTROLLER", "actionGetParametro", "getParametrosModelo");
                configuracoes.actionPostColeta = arquivo.IniReadString("CONTROLLER", "actionPostColeta", "insertColeta");
                configuracoes.actionPostColetaContingencia = arquivo.IniReadString("CONTROLLER", "actionPostColetaContingencia", "insertColetaTexto");
                configuracoes.actionUpdateDca = arquivo.IniReadString("CONTROLLER", "actionUpdateDca", "");
                configuracoes.actionGetEnderecos = arquivo.IniReadString("CONTROLLER", "actionGetEnderecos", "");
                configuracoes.actionAtivacao = arquivo.IniReadString("CONTROLLER", "actionAtivacao", "");
                configuracoes.actionDestivarDca = arquivo.IniReadString("CONTROLLER", "actionLiberarDca", "");
                configuracoes.actionHomologacao = arquivo.IniReadString("CONTROLLER", "actionHomologacao", "");
                configuracoes.actionNotificarHomologacao = arquivo.IniReadString("CONTROLLER", "actionNotificarHomologacao", "notificarErroHomologacao");

                configuracoes.actionNotificarUpload = arquivo.IniReadString("CONTROLLER", "actionNotificarUpload", "uploadFileHomologacao");
                configuracoes.criptografarSaida = arquivo.IniReadBool("CONTROLLER", "criptografarSaida", false);
                configuracoes.charSet = arquivo.IniReadString("CONTROLLER", "charSet", "UTF8");
                configuracoes.actionUpdateConfig = arquivo.IniReadString("CONTROLLER", "actionUpdateConfig", "updateConfiguracoesDca");
                configuracoes.usarICMP = arquivo.IniReadBool("CONTROLLER", "usarICMP", true);
                configuracoes.maxLogSize = arquivo.IniReadInt("LOG", "maxLogSize", 10);

                configuracoes.enderecoFtp = arquivo.IniReadString("FTP", "enderecoFtp", "");
                configuracoes.usuarioFtp = arquivo.IniReadString("FTP", "usuarioFtp", "");
                configuracoes.senhaFtp = Criptografia.Descriptografar(arquivo.IniReadString("FTP", "senhaFtp", ""), "<CHAVE_CRIPTOGRAFIA>");
                configuracoes.ultimaColeta = arquivo.IniReadString("LOG", "ULTIMACOLETA", "");

                // The OIDs are read raw first, because an empty value must skip decryption and
                // take the fixed default.
                string ob = arquivo.IniReadString("SNMP", "oidBase", "");
                string obe = arquivo.IniReadString("SNMP", "oidBaseError", "");

                if (ob == "")
                {
                    configuracoes.oidBase = "1.3.6.1.2.1.25.3.2.1.3.1";
                }
                else
                {
                    configuracoes.oidBase = Criptografia.Descriptografar(ob, "<CHAVE_CRIPTOGRAFIA>");
                }

                if (obe == "")
                {
                    configuracoes.oidBaseError = "1.3.6.1.2.1.43.18.1.1";
                }
                else
                {
                    configuracoes.oidBaseError = Criptografia.Descriptografar(obe, "<CHAVE_CRIPTOGRAFIA>");
                }

                configuracoes.comunidadeSnmp = arquivo.IniReadString("SNMP", "comunidadeSnmp", "public");
                configuracoes.portaSnmp = arquivo.IniReadInt("SNMP", "portaSnmp", 161);
                configuracoes.tentativasSnmp = arquivo.IniReadInt("SNMP", "tentativasSnmp", 1);
                configuracoes.timeOutSnmp = arquivo.IniReadInt("SNMP", "timeOutSnmp", 30);
                configuracoes.timeOutRede = arquivo.IniReadInt("SNMP", "timeOutRede", 30);
                configuracoes.timeOutWeb = arquivo.IniReadInt("SNMP", "timeOutWeb", 10);
                configuracoes.intevaloFixo = arquivo.IniReadBool("TEMPORIZADORES", "intevaloFixo", false);
                configuracoes.intervaloLeitura = arquivo.IniReadInt("TEMPORIZADORES", "intervaloLeitura", 30);
                configuracoes.usarSnmpV3 = arquivo.IniReadBool("SNMPV3", "usarSnmpV3", false);
                configuracoes.protocolo = arquivo.IniReadString("SNMPV3", "protocolo", "");
                configuracoes.usuario = arquivo.IniReadString("SNMPV3", "usuario", "");
                configuracoes.senha = arquivo.IniReadString("SNMPV3", "senha", "");
                configuracoes.encriptacao = arquivo.IniReadString("SNMPV3", "encriptacao", "");
                string se = arquivo.IniReadString("SNMPV3", "senhaEncriptacao", "");

                // Fills the nested SNMPv3 settings from upper-case keys in the main file's SNMPV3
                // section, which are the same names getDataParametrosSNMPv3 reads per address.
                // Missing keys give null, except usarSNMPv3, which defaults to "F".
                configuracoes.parametrosSNMPv3.usarSNMPv3 = arquivo.IniReadString("SNMPV3", "SNMPv3", "F");
                configuracoes.parametrosSNMPv3.userSNMPv3 = arquivo.IniReadString("SNMPV3", "USER-LOGIN", null);
                configuracoes.parametrosSNMPv3.senhaSNMPv3 = Criptografia.Descriptografar(arquivo.IniReadString("SNMPV3", "USER-PASS", null), "<CHAVE_CRIPTOGRAFIA>"); 
                configuracoes.parametrosSNMPv3.senhaPrivacidadeSNMPv3 = Criptografia.Descriptografar(arquivo.IniReadString("SNMPV3", "PASS-PRIVACY", null), "<CHAVE_CRIPTOGRAFIA>"); 
                configuracoes.parametrosSNMPv3.contextoSNMPv3 = arquivo.IniReadString("SNMPV3", "CONTEXT-NAME", null);
                configuracoes.parametrosSNMPv3.protocoloEncriptacaoSNMPv3 = arquivo.IniReadString("SNMPV3", "AUTH-ALGORITIMO", null);
                configuracoes.parametrosSNMPv3.protocoloPrivacidadeSNMPv3 = arquivo.IniReadString("SNMPV3", "PROTOCOL-PRIVACY", null);
                // The default path is the base directory joined directly with the executable name.
                // getPathSNMMPv3 uses the same key and default.
                configuracoes.pathEngineSNMPv3 = arquivo.IniReadString("SNMPV3", "pathEngineSNMPv3", AppDomain.CurrentDomain.BaseDirectory + "colectorV3Python.exe");
                
                // Same pattern as the OIDs: an empty value skips decryption and stays empty.
                if (se == "")
                {
                    configuracoes.senhaEncriptacao = "";
                }
                else
                {
                    configuracoes.senhaEncriptacao = Criptografia.Descriptografar(se, "<CHAVE_CRIPTOGRAFIA>");
                }

                configuracoes.nomeContexto = arquivo.IniReadString("SNMPV3", "nomeContexto", "");
                configuracoes.indexProxy = arquivo.IniReadInt("PROXY", "indexProxy", 0);
                configuracoes.autenticacao = arquivo.IniReadBool("PROXY", "autenticacao", false);
                configuracoes.proxyServer = arquivo.IniReadString("PROXY", "proxyServer", "");
                configuracoes.portaProxy = arquivo.IniReadInt("PROXY", "portaProxy", 0);
                configuracoes.loginProxy = arquivo.IniReadString("PROXY", "loginProxy", "");
                configuracoes.chkExpect100Continue = arquivo.IniReadBool("PROXY", "chkExpect100Continue", false);
                configuracoes.protocoloProxy = arquivo.IniReadString("PROXY", "protocoloProxy", "http");
                string sp = arquivo.IniReadString("PROXY", "senhaProxy", "");

                if (sp == "")
                {
                    configuracoes.senhaProxy = "";
                }
                else
                {
                    configuracoes.senhaProxy = Criptografia.Descriptografar(sp, "<CHAVE_CRIPTOGRAFIA>");
                }

                configuracoes.dominioProxy = arquivo.IniReadString("PROXY", "dominioProxy", "");
                // Reads the host list through enderecos, so this step needs the parameterless
                // constructor.
                configuracoes.listaEnderecos = recuperarListaEnderecos();
                configuracoes.logPrinterCollectService = arquivo.IniReadBool("GERAL", "ativarLogServico", true);
                configuracoes.logPrinterCollectInterface = arquivo.IniReadBool("GERAL", "ativarLogInterface", true);
                return configuracoes;
            }
            catch (Exception ex)
            {
                // The error surfaces only as a message box, and the caller receives null.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads just the engine path, with the same key and default as getConfiguracoes, without
        /// loading everything else. Any exception returns null.
        /// </summary>
        public string getPathSNMMPv3()
        {
            try
            {
                return arquivo.IniReadString("SNMPV3", "pathEngineSNMPv3", AppDomain.CurrentDomain.BaseDirectory + "colectorV3Python.exe");
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Appends one address to the host list and returns true, or returns false on any
        /// exception. Duplicates are not checked, so the same address can be appended again.
        /// </summary>
        public bool insertEnderecoLista(string endereco)
        {
            try
            {
                ArrayList lista = recuperarListaEnderecos();
                bool criticar = false;

                if (criticar == false)
                {
                    int contador = 0;
                    // The file is looked up in the base directory, where the constructor opens it,
                    // whatever the working directory. Without the file, counting starts at 0.
                    if (System.IO.File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "list-hosts.ini")))
                    {
                        contador = enderecos.IniReadInt("TOTAL", "TOTALENDERECOS", 0);
                    }
                    else
                    {
                        contador = 0;
                    }

                    // The stored count is the next free index. For example, a count of 3 writes
                    // IP3 and stores 4. Writing the address before the new count means a failure
                    // in between leaves the count unchanged.
                    int indexendereco = contador;
                    enderecos.IniWriteString("ENDERECOS", "IP" + indexendereco.ToString(), endereco);
                    indexendereco = indexendereco + 1;
                    enderecos.IniWriteInt("TOTAL", "TOTALENDERECOS", indexendereco);
                    // Marks the host list as changed. Every list edit in this class except the two
                    // clearing methods sets this same flag in the host-list file.
                    enderecos.IniWriteBool("ATUALIZACAO", "ATUALIZAR", true);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Appends to the homologation list with the same count-as-next-index scheme. The change
        /// flag it sets is the one in the host-list file. Nothing is caught here, so exceptions
        /// reach the caller.
        /// </summary>
        public void insertEnderecoHomologacao(string endereco, string modelo)
        {

            int contador = 0;
            if (System.IO.File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "list-homologacao.ini")))
            {
                contador = enderecosHomologacao.IniReadInt("TOTAL", "TOTALENDERECOS", 0);
            }
            else
            {
                contador = 0;
            }

            int indexendereco = contador;
            enderecosHomologacao.IniWriteString("ENDERECOS", "IP" + indexendereco.ToString(), endereco);
            indexendereco = indexendereco + 1;
            enderecosHomologacao.IniWriteInt("TOTAL", "TOTALENDERECOS", indexendereco);
            enderecos.IniWriteBool("ATUALIZACAO", "ATUALIZAR", true);

        }


        /// <summary>
        /// Overwrites IP&lt;posicao&gt; without checking it against the count. A position at or
        /// past the count is written, but recuperarListaEnderecos never reads it.
        /// </summary>
        public void updateEndereco(int posicao, string endereco)
        {
            enderecos.IniWriteString("ENDERECOS", "IP" + posicao.ToString(), endereco);
            enderecos.IniWriteBool("ATUALIZACAO", "ATUALIZAR", true);
        }

        /// <summary>
        /// Compacts the list by rewriting every entry except posicao from IP0 upward and then
        /// storing the new count. For example, [a,b,c] with posicao 1 gives IP0=a, IP1=c and a
        /// count of 2. The old IP2 key remains but lies past the count. An out-of-range posicao
        /// skips nothing and leaves the count unchanged.
        /// </summary>
        public ArrayList deleteEndereco(int posicao)
        {
            temp = recuperarListaEnderecos();

            int indice = 0;
            for (int i = 0; i < temp.Count; i++)
            {
                if (i != posicao)
                {
                    enderecos.IniWriteString("ENDERECOS", "IP" + indice.ToString(), temp[i].ToString());
                    indice++;
                }
            }
            enderecos.IniWriteInt("TOTAL", "TOTALENDERECOS", indice);
            enderecos.IniWriteBool("ATUALIZACAO", "ATUALIZAR", true);

            // Rereads from the file, so the returned list shows what was actually stored.
            temp = recuperarListaEnderecos();
            return temp;
        }

        /// <summary>
        /// Replaces the host list with the given entries in order and sets the count to their
        /// number. Keys beyond the new count stay in the file but are ignored. An empty list gives
        /// a count of 0.
        /// </summary>
        public void deleteEnderecos(ArrayList lista)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                enderecos.IniWriteString("ENDERECOS", "IP" + i.ToString(), lista[i].ToString());
            }

            enderecos.IniWriteInt("TOTAL", "TOTALENDERECOS", lista.Count);
            enderecos.IniWriteBool("ATUALIZACAO", "ATUALIZAR", true);
        }

        /// <summary>
        /// Empties the host list by setting its count to 0, which leaves the IPn keys in place, and
        /// deletes the per-address SNMPv3 file. Errors are ignored. If the delete fails, the count
        /// is still already 0.
        /// </summary>
        public void limparLista()
        {
            try
            {
                enderecos.IniWriteInt("TOTAL", "TOTALENDERECOS", 0);
                if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SNMPv3-Parametros.ini")))
                {
                    File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SNMPv3-Parametros.ini"));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Zeroes only the homologation count, with no change flag and no exception handling.
        /// </summary>
        public void limparListaHomologacao()
        {
             enderecosHomologacao.IniWriteInt("TOTAL", "TOTALENDERECOS", 0);
        }

        /// <summary>
        /// Builds a new list from IP0 up to the stored count. A missing IPn key becomes an
        /// empty-string entry rather than being skipped.
        /// </summary>
        public ArrayList recuperarListaEnderecos()
        {
            temp = new ArrayList();
            int totalIp = enderecos.IniReadInt("TOTAL", "TOTALENDERECOS", 0);

            for (int i = 0; i < totalIp; i++)
            {
                temp.Add(enderecos.IniReadString("ENDERECOS", "IP" + i.ToString(), ""));
            }

            return temp;
        }

        /// <summary>
        /// Same read as recuperarListaEnderecos, but over the homologation file. It also replaces
        /// the shared temp.
        /// </summary>
        public ArrayList recuperarListaEnderecosHomologacao()
        {
            temp = new ArrayList();
            int totalIp = enderecosHomologacao.IniReadInt("TOTAL", "TOTALENDERECOS", 0);

            for (int i = 0; i < totalIp; i++)
            {
                temp.Add(enderecosHomologacao.IniReadString("ENDERECOS", "IP" + i.ToString(), ""));
            }

            return temp;
        }

        /// <summary>
        /// Reads ATUALIZACAO/DESTINO in the main file, not the ATUALIZAR flag that the list methods
        /// set in the host-list file. resetPendenciaAtualizacao writes it back to false.
        /// </summary>
        public bool verificarPendenciaAtualizacao()
        {
            return arquivo.IniReadBool("ATUALIZACAO", "DESTINO", false);
        }

        public void resetPendenciaAtualizacao()
        {
            arquivo.IniWriteBool("ATUALIZACAO", "DESTINO", false);
        }

        /// <summary>
        /// Reads one address's section from the per-address SNMPv3 file using the upper-case key
        /// names. Missing keys give null, except usarSNMPv3, which defaults to "F". The address
        /// argument is copied into enderecoIPSNMPv3, and any exception returns null.
        /// </summary>
        public ParametrosSNMPv3 getDataParametrosSNMPv3(string enderecoIP)
        {
            try
            {
                ParametrosSNMPv3 parametros = new ParametrosSNMPv3();
                parametros.usarSNMPv3 = parametrosSNMPv3.IniReadString(enderecoIP, "SNMPv3", "F");
                parametros.userSNMPv3 = parametrosSNMPv3.IniReadString(enderecoIP, "USER-LOGIN", null);
                parametros.senhaSNMPv3 = Criptografia.Descriptografar(parametrosSNMPv3.IniReadString(enderecoIP, "USER-PASS", null), "<CHAVE_CRIPTOGRAFIA>");
                parametros.senhaPrivacidadeSNMPv3 = Criptografia.Descriptografar(parametrosSNMPv3.IniReadString(enderecoIP, "PASS-PRIVACY", null), "<CHAVE_CRIPTOGRAFIA>");
                parametros.contextoSNMPv3 = parametrosSNMPv3.IniReadString(enderecoIP, "CONTEXT-NAME", null);
                parametros.protocoloEncriptacaoSNMPv3 = parametrosSNMPv3.IniReadString(enderecoIP, "AUTH-ALGORITIMO", null);
                parametros.protocoloPrivacidadeSNMPv3 = parametrosSNMPv3.IniReadString(enderecoIP, "PROTOCOL-PRIVACY", null);
                parametros.enderecoIPSNMPv3 = enderecoIP;
                return parametros;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
