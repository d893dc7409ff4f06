/* Stands in for the CA key's native library ArmorDiskMiddleware.dll (CA/CaUtility.cs calls it by
 * P/Invoke; Mono finds this file built as libArmorDiskMiddleware.so beside Mars.dll). The key is the
 * folder "cakey" of the current directory (bin/cakey when started from bin/): no folder, no key.
 * cakey/key holds three lines: the PIN, the certificate serial (32 characters) and the server's key.
 * Auth files are cakey/auth/<id>; invoice records are cakey/rec/000001, 000002, ... each kept in the
 * form ReadRecord answers: upload flag (N/Y), invoice key (30), time (14, the message's sendtime),
 * length of the message in characters (4), the message, its signature (172) and the serial (32).
 * Signatures are a keyed hash, 128 bytes in Base64: sig(key, data) = for i in 0..15 the FNV-1a 64 of
 * key bytes, byte i, data bytes, big-endian. The key signs with its serial, and checks the server's
 * signatures (UpdataAuthFile, ChangeRecord) with the server's key; TaxServer signs the same way. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef unsigned int u32;
static char pin[64], sn[64], srvkey[256];

static int load(void)
{
    FILE *f = fopen("cakey/key", "r");
    if (!f) return 3;
    int n = fscanf(f, "%63s %63s %255s", pin, sn, srvkey);
    fclose(f);
    return n == 3 ? 0 : 3;
}

/* 128 bytes to 172 characters */
static void base64(const unsigned char *s, char *out)
{
    static const char b64[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    for (int i = 0, o = 0; i < 128; i += 3, o += 4) {
        u32 v = s[i] << 16 | (i + 1 < 128 ? s[i + 1] << 8 : 0) | (i + 2 < 128 ? s[i + 2] : 0);
        out[o] = b64[v >> 18 & 63]; out[o + 1] = b64[v >> 12 & 63];
        out[o + 2] = i + 1 < 128 ? b64[v >> 6 & 63] : '='; out[o + 3] = i + 2 < 128 ? b64[v & 63] : '=';
    }
}

static void sig(const char *key, const unsigned char *d, u32 n, char *out)
{
    unsigned char s[128];
    for (int i = 0; i < 16; i++) {
        unsigned long long h = 14695981039346656037ULL;
        for (const char *k = key; *k; k++) h = (h ^ (unsigned char)*k) * 1099511628211ULL;
        h = (h ^ (unsigned)i) * 1099511628211ULL;
        for (u32 j = 0; j < n; j++) h = (h ^ d[j]) * 1099511628211ULL;
        for (int b = 0; b < 8; b++) s[i * 8 + b] = (unsigned char)(h >> (56 - 8 * b));
    }
    base64(s, out);
}

/* The server's signature, as CaUtility hands it on decoded from Base64, checked against the data. */
static int verify(const unsigned char *d, u32 n, const unsigned char *s, u32 sig_len)
{
    char want[172], got[172];
    if (sig_len != 128) return 52420;
    sig(srvkey, d, n, want);
    base64(s, got);
    return memcmp(want, got, 172) ? 52420 : 0;
}

static char *slurp(const char *path, u32 *len)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *b = malloc(n + 1);
    *len = (u32)fread(b, 1, n, f);
    b[*len] = 0;
    fclose(f);
    return b;
}

static int spit(const char *path, const void *d, u32 n)
{
    FILE *f = fopen(path, "wb");
    if (!f) return 51090;
    fwrite(d, 1, n, f);
    fclose(f);
    return 0;
}

static char *record(int i, u32 *len)
{
    char path[64];
    snprintf(path, sizeof path, "cakey/rec/%06d", i);
    return slurp(path, len);
}

static u32 answer(const char *d, u32 n, unsigned char *out, u32 *outlen)
{
    if (n > *outlen) return 2060;
    memcpy(out, d, n);
    *outlen = n;
    return 0;
}

u32 CheckKey(void) { return load(); }
u32 OpenDevice(void) { return load(); }
u32 CloseDevice(void) { return 0; }

u32 VerifyPin(const char *p, u32 n)
{
    return strlen(pin) == n && memcmp(pin, p, n) == 0 ? 0 : 10070;
}

u32 SignData(const unsigned char *d, u32 n, char *out, u32 *outlen, char *certsn)
{
    if (*outlen < 172) return 2060;
    sig(sn, d, n, out);
    *outlen = 172;
    memcpy(certsn, sn, 32);
    return 0;
}

u32 ReadAuthFile(u32 id, unsigned char *out, u32 *outlen)
{
    char path[64];
    u32 n;
    snprintf(path, sizeof path, "cakey/auth/%u", id);
    char *d = slurp(path, &n);
    if (!d) return 10020;
    u32 r = answer(d, n, out, outlen);
    free(d);
    return r;
}

u32 UpdataAuthFile(u32 id, const unsigned char *d, u32 n, const unsigned char *s, u32 sig_len)
{
    char path[64];
    u32 r = verify(d, n, s, sig_len);
    if (r) return r;
    mkdir("cakey/auth", 0755);
    snprintf(path, sizeof path, "cakey/auth/%u", id);
    return spit(path, d, n);
}

/* in: invoice key (30), the invoice flag, the length (4), the message from "msgid:" on. */
u32 AppendRecord(const char *in, u32 n, char *out, u32 *outlen)
{
    char *m = malloc(n + 1), *t, last[15] = "", kpsj[15], path[64];
    memcpy(m, in, n);
    m[n] = 0;
    char *msg = n > 30 ? strstr(m + 30, "msgid:") : NULL;
    if (!msg || !(t = strstr(msg, "\r\nsendtime:")) || strlen(t) < 25) { free(m); return 10040; }
    memcpy(kpsj, t + 11, 14);
    kpsj[14] = 0;
    int i = 1;
    u32 len;
    char *r;
    for (; (r = record(i, &len)) != NULL; i++) { memcpy(last, r + 31, 14); free(r); }
    if (strcmp(kpsj, last) < 0) { free(m); return 10010; }
    u32 chars = 0, mlen = (u32)strlen(msg);
    for (u32 j = 0; j < mlen; j++)
        chars += ((unsigned char)msg[j] & 0xC0) != 0x80 ? 1 : 0, chars += ((unsigned char)msg[j] >= 0xF0);
    char *rec = malloc(mlen + 300);
    int k = sprintf(rec, "N%.30s%s%04u", m, kpsj, chars);
    memcpy(rec + k, msg, mlen);
    sig(sn, (unsigned char *)msg, mlen, rec + k + mlen);
    memcpy(rec + k + mlen + 172, sn, 32);
    mkdir("cakey/rec", 0755);
    snprintf(path, sizeof path, "cakey/rec/%06d", i);
    u32 ret = spit(path, rec, k + mlen + 204);
    free(rec);
    free(m);
    *outlen = 0;
    return ret;
}

/* flag 1: the first record whose invoice key begins with the condition; flag 4: the first record not
 * yet uploaded whose time is after the condition (yyyyMMddHHmmss). */
u32 ReadRecord(u32 flag, const char *c, u32 cn, unsigned char *out, u32 *outlen)
{
    if (flag != 1 && flag != 4) return 10030;
    u32 len;
    char *r;
    for (int i = 1; (r = record(i, &len)) != NULL; i++) {
        if ((flag == 1 && cn <= 30 && memcmp(r + 1, c, cn) == 0)
            || (flag == 4 && r[0] == 'N' && cn == 14 && memcmp(r + 31, c, 14) > 0)) {
            u32 ret = answer(r, len, out, outlen);
            free(r);
            return ret;
        }
        free(r);
    }
    return 10020;
}

/* flag 2: the record of the condition (invoice key and time, 44) is uploaded: signed by the server. */
u32 ChangeRecord(u32 flag, const char *c, u32 cn, const unsigned char *s, u32 sig_len)
{
    if (flag != 2 || cn != 44) return 10030;
    u32 ret = verify((const unsigned char *)c, cn, s, sig_len), len;
    if (ret) return ret;
    char *r, path[64];
    for (int i = 1; (r = record(i, &len)) != NULL; i++) {
        if (memcmp(r + 1, c, 44) == 0) {
            r[0] = 'Y';
            snprintf(path, sizeof path, "cakey/rec/%06d", i);
            ret = spit(path, r, len);
            free(r);
            return ret;
        }
        free(r);
    }
    return 10020;
}

/* flag 1: number of records not uploaded; 2: time of the last record; 4: time of the oldest record
 * not uploaded. */
u32 GetRecordInformation(u32 flag, long long *count, char *info)
{
    if (flag != 1 && flag != 2 && flag != 4) return 10030;
    u32 len;
    char *r, t[15] = "";
    *count = 0;
    for (int i = 1; (r = record(i, &len)) != NULL; i++) {
        if (r[0] == 'N') { if (!*count) memcpy(t, r + 31, 14); ++*count; }
        if (flag == 2) memcpy(t, r + 31, 14);
        free(r);
    }
    if (flag == 1) return 0;
    if (!t[0]) return 10020;
    memcpy(info, t, 14);
    return 0;
}
