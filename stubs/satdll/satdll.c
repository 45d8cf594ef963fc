/*
 * Stand-in for the SAT device's library (SATDLL.dll), built as libSATDLL.so where that library and
 * the device are not to be had. It is not the device: it answers the commands that SATEthernet
 * imports in the device's reply form "numeroSessao|EEEEE|mensagem|cod|mensagemSEFAZ[|...]",
 * working each answer out from the call and from the device's state. The state lives in files in
 * the working directory (SATDLL.state, SATDLL.log, SATDLL.sessoes); deleting them gives a
 * factory-new device. In SATDLL.state, "sefaz" other than "ok" makes the device's certificate fail
 * when it reaches SEFAZ during activation.
 */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <time.h>
#include <unistd.h>

#define ARQ_ESTADO "SATDLL.state"
#define ARQ_LOG "SATDLL.log"
#define ARQ_SESSOES "SATDLL.sessoes"
#define MAX_CHAVES 64

/* ---- texto que cresce ---- */

typedef struct { char *p; size_t n, cap; } Texto;

static void tx_add(Texto *t, const char *s, size_t n)
{
    if (t->n + n + 1 > t->cap) {
        t->cap = (t->n + n + 1) * 2;
        t->p = realloc(t->p, t->cap);
    }
    memcpy(t->p + t->n, s, n);
    t->n += n;
    t->p[t->n] = 0;
}

static void tx_printf(Texto *t, const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    int n = vsnprintf(NULL, 0, fmt, ap);
    va_end(ap);
    char *s = malloc(n + 1);
    va_start(ap, fmt);
    vsnprintf(s, n + 1, fmt, ap);
    va_end(ap);
    tx_add(t, s, n);
    free(s);
}

static char *ler_arquivo(const char *nome, size_t *tam)
{
    FILE *f = fopen(nome, "rb");
    Texto t = {0};
    tx_add(&t, "", 0);
    if (f) {
        char buf[4096];
        size_t n;
        while ((n = fread(buf, 1, sizeof buf, f)) > 0)
            tx_add(&t, buf, n);
        fclose(f);
    }
    if (tam)
        *tam = t.n;
    return t.p;
}

static char *base64(const char *d, size_t n)
{
    static const char tab[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    const unsigned char *u = (const unsigned char *)d;
    char *s = malloc(4 * ((n + 2) / 3) + 1), *o = s;
    for (size_t i = 0; i < n; i += 3) {
        unsigned v = u[i] << 16 | (i + 1 < n ? u[i + 1] << 8 : 0) | (i + 2 < n ? u[i + 2] : 0);
        *o++ = tab[v >> 18 & 63];
        *o++ = tab[v >> 12 & 63];
        *o++ = i + 1 < n ? tab[v >> 6 & 63] : '=';
        *o++ = i + 2 < n ? tab[v & 63] : '=';
    }
    *o = 0;
    return s;
}

/* ---- estado do equipamento: linhas chave=valor ---- */

static char *chaves[MAX_CHAVES], *valores[MAX_CHAVES];
static int nchaves;

static const char *obter(const char *k)
{
    for (int i = 0; i < nchaves; i++)
        if (strcmp(chaves[i], k) == 0)
            return valores[i];
    return "";
}

static void definir(const char *k, const char *v)
{
    for (int i = 0; i < nchaves; i++)
        if (strcmp(chaves[i], k) == 0) {
            free(valores[i]);
            valores[i] = strdup(v);
            return;
        }
    if (nchaves < MAX_CHAVES) {
        chaves[nchaves] = strdup(k);
        valores[nchaves++] = strdup(v);
    }
}

static void salvar(void)
{
    FILE *f = fopen(ARQ_ESTADO, "w");
    if (!f)
        return;
    for (int i = 0; i < nchaves; i++)
        fprintf(f, "%s=%s\n", chaves[i], valores[i]);
    fclose(f);
}

static void carregar(void)
{
    for (int i = 0; i < nchaves; i++) {
        free(chaves[i]);
        free(valores[i]);
    }
    nchaves = 0;
    char *s = ler_arquivo(ARQ_ESTADO, NULL);
    for (char *linha = strtok(s, "\n"); linha; linha = strtok(NULL, "\n")) {
        char *eq = strchr(linha, '=');
        if (eq) {
            *eq = 0;
            definir(linha, eq + 1);
        }
    }
    free(s);
    if (!*obter("sefaz"))
        definir("sefaz", "ok");
    if (!*obter("serie")) {
        /* A new device gets its serial number once; it is also its emergency code. */
        char serie[16];
        snprintf(serie, sizeof serie, "%09ld", ((long)time(NULL) * 7919L + getpid()) % 1000000000L);
        definir("serie", serie);
        definir("interface", "ethernet");
        definir("versao", "0");
    }
}

static const char *agora(const char *fmt, int anos)
{
    static char buf[32];
    time_t t = time(NULL);
    struct tm tm = *localtime(&t);
    tm.tm_year += anos;
    strftime(buf, sizeof buf, fmt, &tm);
    return buf;
}

/* ---- log do equipamento ---- */

static void log_linha(const char *fmt, ...)
{
    FILE *f = fopen(ARQ_LOG, "a");
    if (!f)
        return;
    va_list ap;
    va_start(ap, fmt);
    fprintf(f, "%s", agora("%Y-%m-%d %H:%M:%S", 0));
    vfprintf(f, fmt, ap);
    fputc('\n', f);
    va_end(ap);
    fclose(f);
}

/* ---- respostas e sessões guardadas ---- */

static char *resposta;
static const char *comando;
static struct timeval t_inicio;

static void inicio(const char *cmd)
{
    carregar();
    comando = cmd;
    gettimeofday(&t_inicio, NULL);
    log_linha("|AC-SAT|INFO|Executando comando vindo do AC: %s.", cmd);
}

static void terminar(void)
{
    struct timeval t;
    gettimeofday(&t, NULL);
    long ms = (t.tv_sec - t_inicio.tv_sec) * 1000 + (t.tv_usec - t_inicio.tv_usec) / 1000;
    log_linha("|AC-SAT|INFO|Tempo resposta (%s): %ld ms", comando, ms);
    salvar();
}

/* Replies are kept one a line as "sessao|reply", with '%', CR and LF escaped. */
static void guardar_sessao(int sessao, const char *r)
{
    FILE *f = fopen(ARQ_SESSOES, "a");
    if (!f)
        return;
    fprintf(f, "%d|", sessao);
    for (const char *c = r; *c; c++) {
        if (*c == '%' || *c == '\n' || *c == '\r')
            fprintf(f, "%%%02X", (unsigned char)*c);
        else
            fputc(*c, f);
    }
    fputc('\n', f);
    fclose(f);
}

static char *buscar_sessao(int sessao)
{
    char *s = ler_arquivo(ARQ_SESSOES, NULL), *achada = NULL;
    char prefixo[16];
    int np = snprintf(prefixo, sizeof prefixo, "%d|", sessao);
    for (char *linha = strtok(s, "\n"); linha; linha = strtok(NULL, "\n"))
        if (strncmp(linha, prefixo, np) == 0)
            achada = linha + np;
    char *r = NULL;
    if (achada) {
        r = malloc(strlen(achada) + 1);
        char *o = r;
        for (const char *c = achada; *c; c++) {
            unsigned v;
            if (*c == '%' && sscanf(c + 1, "%2X", &v) == 1) {
                *o++ = (char)v;
                c += 2;
            } else
                *o++ = *c;
        }
        *o = 0;
    }
    free(s);
    return r;
}

/* Ends the command: the reply is logged, kept under its session and handed back. */
static const char *responder(int sessao, const char *eeeee, const char *msg, const char *extras)
{
    Texto t = {0};
    tx_printf(&t, "%d|%s|%s||%s", sessao, eeeee, msg, extras ? extras : "");
    free(resposta);
    resposta = t.p;
    log_linha("|AC-SAT|INFO|Resposta: %s %s", eeeee, msg);
    guardar_sessao(sessao, resposta);
    terminar();
    return resposta;
}

/* Ends a query with an earlier reply, handed back as it was kept. */
static const char *responder_guardada(int sessao, char *r)
{
    free(resposta);
    resposta = r;
    log_linha("|AC-SAT|INFO|Resposta: sessão guardada %.*s", (int)strcspn(r, "|"), r);
    guardar_sessao(sessao, resposta);
    terminar();
    return resposta;
}

static int codigo_ok(const char *cod)
{
    return *obter("codigo") && cod && strcmp(cod, obter("codigo")) == 0;
}

/* Copies the text of the first <nome> element found from 'de' on; 0 when there is none. */
static int tag(const char *de, const char *nome, char *out, size_t n)
{
    char abre[64], fecha[64];
    snprintf(abre, sizeof abre, "<%s>", nome);
    snprintf(fecha, sizeof fecha, "</%s>", nome);
    const char *a = de ? strstr(de, abre) : NULL, *f;
    if (!a || !(f = strstr(a, fecha)))
        return 0;
    a += strlen(abre);
    size_t len = (size_t)(f - a) < n - 1 ? (size_t)(f - a) : n - 1;
    memcpy(out, a, len);
    out[len] = 0;
    return 1;
}

/* ---- comandos ---- */

void swedaHabilitarInterfaceUSBEthernet(void)
{
    inicio("HabilitarInterfaceUSBEthernet");
    definir("interface", "ethernet");
    log_linha("|AC-SAT|INFO|Interface USB/Ethernet habilitada; desligue e ligue o SAT.");
    terminar();
}

void swedaHabilitarInterfaceUSBSerial(void)
{
    inicio("HabilitarInterfaceUSBSerial");
    definir("interface", "serial");
    log_linha("|AC-SAT|INFO|Interface USB/Serial habilitada; desligue e ligue o SAT.");
    terminar();
}

const char *ConsultarSAT(int sessao)
{
    inicio("ConsultarSAT");
    return responder(sessao, "08000", "SAT em operação", NULL);
}

static void certificado_emitido(void)
{
    definir("ativado", "1");
    definir("aguardando", "0");
    definir("certemissao", agora("%Y%m%d", 0));
    definir("certvencimento", agora("%Y%m%d", 5));
    definir("ultimacomunicacao", agora("%Y%m%d%H%M%S", 0));
}

const char *AtivarSAT(int sessao, int tipoCert, const char *cod, const char *cnpj, int uf)
{
    inicio("AtivarSAT");
    if (strcmp(obter("ativado"), "1") == 0)
        return responder(sessao, "04003", "SAT já ativado", NULL);
    if (strcmp(obter("sefaz"), "ok") != 0) {
        /* The device's certificate is refused by SEFAZ: its three tries stand in the log. */
        log_linha("|SEFAZ-SAT|INFO|Acesso ao Web service CFeParametrizacao.");
        for (int i = 1; i <= 3; i++) {
            log_linha("|SAT|BRASATOR|gemalto::LoadCertificate: Failed to retrieve container certificate");
            log_linha("|SAT|BRASATOR|(Tentativa %d)Falha ao conectar na URL: https://wssatsp.fazenda.sp.gov.br/CfeParametrizacao/CfeParametrizacao.asmx . Erro : Problem with the local SSL certificate", i);
        }
        log_linha("|SAT-SEFAZ|ERRO|Erro ao acessar Web service CFeParametrizacao");
        return responder(sessao, "04005", "Erro na comunicação com a SEFAZ", NULL);
    }
    if (tipoCert < 1 || tipoCert > 3 || !cod || !cnpj)
        return responder(sessao, "04004", "Dados de entrada inválidos", NULL);
    char ufs[8];
    snprintf(ufs, sizeof ufs, "%d", uf);
    definir("codigo", cod);
    definir("cnpj", cnpj);
    definir("uf", ufs);
    if (tipoCert == 1) {
        certificado_emitido();
        return responder(sessao, "04000", "Ativado corretamente", NULL);
    }
    /* ICP-Brasil: a certificate request the taxpayer has signed, then sent back. */
    definir("aguardando", "1");
    Texto dados = {0}, csr = {0};
    tx_printf(&dados, "CN=SAT %s\nO=%s\nST=%s\n", obter("serie"), cnpj, ufs);
    char *b = base64(dados.p, dados.n);
    tx_printf(&csr, "|-----BEGIN CERTIFICATE REQUEST-----\n");
    for (size_t i = 0; i < strlen(b); i += 64)
        tx_printf(&csr, "%.64s\n", b + i);
    tx_printf(&csr, "-----END CERTIFICATE REQUEST-----\n");
    const char *r = responder(sessao, "04006", "CSR ICP-BRASIL criado com sucesso", csr.p);
    free(b);
    free(dados.p);
    free(csr.p);
    return r;
}

const char *ComunicarCertificadoICPBRASIL(int sessao, const char *cod, const char *cert)
{
    inicio("ComunicarCertificadoICPBRASIL");
    if (!codigo_ok(cod))
        return responder(sessao, "05001", "Código de ativação inválido", NULL);
    if (strcmp(obter("aguardando"), "1") != 0)
        return responder(sessao, "05002", "SAT não aguarda certificado", NULL);
    if (!cert || !strstr(cert, "-----BEGIN CERTIFICATE-----") || !strstr(cert, "-----END CERTIFICATE-----"))
        return responder(sessao, "05003", "Certificado inválido", NULL);
    certificado_emitido();
    return responder(sessao, "05000", "Certificado transmitido com sucesso", NULL);
}

const char *ConsultarStatusOperacional(int sessao, const char *cod)
{
    inicio("ConsultarStatusOperacional");
    if (!codigo_ok(cod))
        return responder(sessao, "10001", "Código de ativação inválido", NULL);
    struct stat sessoes;
    unsigned long usada = stat(ARQ_SESSOES, &sessoes) == 0 ? (unsigned long)sessoes.st_size : 0;
    long n = atol(obter("serie"));
    Texto t = {0};
    tx_printf(&t, "|%s|%s|%s|00:1B:%02lX:%02lX:%02lX:%02lX|%s|%s|%s|%s|%s|ALTO|4194304 KB|%lu KB",
              obter("serie"), *obter("tipoLan") ? obter("tipoLan") : "DHCP", obter("lanIP"),
              n >> 24 & 255, n >> 16 & 255, n >> 8 & 255, n & 255,
              obter("lanMask"), obter("lanGW"), obter("lanDNS1"), obter("lanDNS2"),
              *obter("tipoLan") ? "CONECTADO" : "NAO CONFIGURADO", usada / 1024);
    tx_printf(&t, "|%s|01.00.%02d|0.07|%s|%s|%s|%s|%s|%s|%s|%s",
              agora("%Y%m%d%H%M%S", 0), atoi(obter("versao")), obter("ultimacfe"), obter("primeiracfe"),
              obter("ultimacfe"), obter("dataultimacfe"), obter("ultimacomunicacao"),
              obter("certemissao"), obter("certvencimento"),
              strcmp(obter("bloqueado"), "1") == 0 ? "2" : "0");
    const char *r = responder(sessao, "10000", "Resposta com Sucesso", t.p);
    free(t.p);
    return r;
}

const char *ConsultarNumeroSessao(int sessao, const char *cod, int consultada)
{
    inicio("ConsultarNumeroSessao");
    if (!codigo_ok(cod))
        return responder(sessao, "11001", "Código de ativação inválido", NULL);
    /* Looked up before this call's own reply is kept under its number. */
    char *r = buscar_sessao(consultada);
    if (!r)
        return responder(sessao, "11003", "Sessão não existe", NULL);
    return responder_guardada(sessao, r);
}

const char *ConsultarUltimaSessaoFiscal(int sessao, const char *cod)
{
    inicio("ConsultarUltimaSessaoFiscal");
    if (!codigo_ok(cod))
        return responder(sessao, "19001", "Código de ativação inválido", NULL);
    char *r = *obter("ultimasessao") ? buscar_sessao(atoi(obter("ultimasessao"))) : NULL;
    if (!r)
        return responder(sessao, "19002", "Nenhuma sessão fiscal encontrada", NULL);
    return responder_guardada(sessao, r);
}

const char *ConfigurarInterfaceDeRede(int sessao, const char *cod, const char *xml)
{
    static const char *campos[] = {"lanIP", "lanMask", "lanGW", "lanDNS1", "lanDNS2"};
    inicio("ConfigurarInterfaceDeRede");
    if (!codigo_ok(cod))
        return responder(sessao, "12001", "Código de ativação inválido", NULL);
    char inter[32], lan[32], valor[256];
    if (!xml || !strstr(xml, "<config") || !tag(xml, "tipoInter", inter, sizeof inter) || !tag(xml, "tipoLan", lan, sizeof lan))
        return responder(sessao, "12002", "Erro na interpretação do XML de configuração", NULL);
    definir("tipoInter", inter);
    definir("tipoLan", lan);
    for (int i = 0; i < 5; i++)
        definir(campos[i], tag(xml, campos[i], valor, sizeof valor) ? valor : "");
    return responder(sessao, "12000", "Rede Configurada com Sucesso", NULL);
}

const char *AssociarAssinatura(int sessao, const char *cod, const char *cnpjValue, const char *assinatura)
{
    inicio("AssociarAssinatura");
    if (!codigo_ok(cod))
        return responder(sessao, "13001", "Código de ativação inválido", NULL);
    if (!cnpjValue || strlen(cnpjValue) != 28 || strcmp(cnpjValue + 14, obter("cnpj")) != 0)
        return responder(sessao, "13002", "CNPJ do contribuinte diferente do CNPJ ativado", NULL);
    if (!assinatura || !*assinatura)
        return responder(sessao, "13003", "Assinatura do AC inválida", NULL);
    char sw[15];
    memcpy(sw, cnpjValue, 14);
    sw[14] = 0;
    definir("cnpjsw", sw);
    definir("assinatura", assinatura);
    return responder(sessao, "13000", "Assinatura do AC Registrada", NULL);
}

const char *AtualizarSoftwareSAT(int sessao, const char *cod)
{
    inicio("AtualizarSoftwareSAT");
    if (!codigo_ok(cod))
        return responder(sessao, "14001", "Código de ativação inválido", NULL);
    char v[16];
    snprintf(v, sizeof v, "%d", atoi(obter("versao")) + 1);
    definir("versao", v);
    return responder(sessao, "14000", "Software atualizado com sucesso", NULL);
}

const char *ExtrairLogs(int sessao, const char *cod)
{
    inicio("ExtrairLogs");
    /* A device with no code yet gives its log with any code. */
    if (*obter("codigo") && !codigo_ok(cod))
        return responder(sessao, "15001", "Código de ativação inválido", NULL);
    size_t n;
    char *log = ler_arquivo(ARQ_LOG, &n), *b = base64(log, n);
    Texto t = {0};
    tx_printf(&t, "|%s", b);
    const char *r = responder(sessao, "15000", "Transferência completa", t.p);
    free(log);
    free(b);
    free(t.p);
    return r;
}

const char *BloquearSAT(int sessao, const char *cod)
{
    inicio("BloquearSAT");
    if (!codigo_ok(cod))
        return responder(sessao, "16001", "Código de ativação inválido", NULL);
    if (strcmp(obter("bloqueado"), "1") == 0)
        return responder(sessao, "16003", "SAT já bloqueado", NULL);
    definir("bloqueado", "1");
    return responder(sessao, "16000", "Equipamento SAT bloqueado com sucesso", NULL);
}

const char *DesbloquearSAT(int sessao, const char *cod)
{
    inicio("DesbloquearSAT");
    if (!codigo_ok(cod))
        return responder(sessao, "17001", "Código de ativação inválido", NULL);
    if (strcmp(obter("bloqueado"), "1") != 0)
        return responder(sessao, "17004", "SAT já desbloqueado", NULL);
    definir("bloqueado", "0");
    return responder(sessao, "17000", "Equipamento SAT desbloqueado com sucesso", NULL);
}

const char *TrocarCodigoDeAtivacao(int sessao, const char *cod, int opcao, const char *novo, const char *conf)
{
    inicio("TrocarCodigoDeAtivacao");
    /* Option 2 takes the emergency code, the serial number, in place of the activation code. */
    if (opcao == 2 ? !cod || strcmp(cod, obter("serie")) != 0 : !codigo_ok(cod))
        return responder(sessao, "18001", "Código de ativação inválido", NULL);
    if (!novo || !conf || !*novo || strcmp(novo, conf) != 0)
        return responder(sessao, "18002", "Código de ativação e confirmação diferentes", NULL);
    definir("codigo", novo);
    return responder(sessao, "18000", "Código de ativação alterado com sucesso", NULL);
}

const char *TesteFimAFim(int sessao, const char *cod, const char *dados)
{
    inicio("TesteFimAFim");
    if (!codigo_ok(cod))
        return responder(sessao, "09001", "Código de ativação inválido", NULL);
    if (strcmp(obter("ativado"), "1") != 0)
        return responder(sessao, "09002", "SAT ainda não ativado", NULL);
    if (strcmp(obter("bloqueado"), "1") == 0)
        return responder(sessao, "09003", "SAT bloqueado", NULL);
    char emit[64] = "", ide[64] = "", sign[1024] = "";
    const char *pe = dados ? strstr(dados, "<emit>") : NULL, *pi = dados ? strstr(dados, "<ide>") : NULL;
    if (!tag(pe, "CNPJ", emit, sizeof emit) || strcmp(emit, obter("cnpj")) != 0)
        return responder(sessao, "09004", "CNPJ do emitente diferente do CNPJ do contribuinte", NULL);
    if (!tag(pi, "CNPJ", ide, sizeof ide) || !tag(pi, "signAC", sign, sizeof sign) ||
        strcmp(ide, obter("cnpjsw")) != 0 || strcmp(sign, obter("assinatura")) != 0)
        return responder(sessao, "09005", "Assinatura do AC não confere", NULL);

    /* Key: UF, yymm, CNPJ, model 59, serial, CF-e number, code, check digit. */
    int numero = atoi(obter("numerocfe")) + 1;
    char chave[64], num[16];
    snprintf(num, sizeof num, "%06d", numero);
    snprintf(chave, sizeof chave, "%02d%s%.14s59%.9s%s%06ld", atoi(obter("uf")), agora("%y%m", 0),
             obter("cnpj"), obter("serie"), num, ((long)sessao + time(NULL)) % 1000000L);
    int soma = 0, peso = 2;
    for (int i = (int)strlen(chave) - 1; i >= 0; i--) {
        soma += (chave[i] - '0') * peso;
        peso = peso == 9 ? 2 : peso + 1;
    }
    int dv = 11 - soma % 11;
    snprintf(chave + strlen(chave), 4, "%d", dv >= 10 ? 0 : dv);

    Texto cfe = {0}, extras = {0};
    const char *inf = strstr(dados, "<infCFe");
    if (inf) {
        inf += strlen("<infCFe");
        tx_add(&cfe, dados, inf - dados);
        tx_printf(&cfe, " Id=\"CFe%s\"%s", chave, inf);
    } else
        tx_add(&cfe, dados, strlen(dados));
    char *b = base64(cfe.p, cfe.n);
    const char *ts = agora("%Y%m%d%H%M%S", 0);
    tx_printf(&extras, "|%s|%s|%s|CFe%s", b, ts, num, chave);
    definir("numerocfe", num);
    if (!*obter("primeiracfe"))
        definir("primeiracfe", chave);
    definir("ultimacfe", chave);
    definir("dataultimacfe", ts);
    definir("ultimacomunicacao", ts);
    char s[16];
    snprintf(s, sizeof s, "%d", sessao);
    definir("ultimasessao", s);
    const char *r = responder(sessao, "09000", "Emitido com sucesso", extras.p);
    free(cfe.p);
    free(extras.p);
    free(b);
    return r;
}
