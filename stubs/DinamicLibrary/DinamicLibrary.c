/*
 * DinamicLibrary: a stand-in for the product's native library DinamicLibrary.dll, which is not
 * available. Written from the program's callers (src/a/OptionsList.cs, NodeCollection.cs,
 * MethodToken.cs, BitmapAttribute.cs) with the signatures their DllImports declare. Built by
 * src/Geocalc.csproj with gcc into libDinamicLibrary.so next to the program; mono loads it for
 * "DinamicLibrary.dll".
 *
 * Conventions the callers use (all angles in radians):
 *   - a geographic point (MethodManager) is {latitude B, longitude L, height H};
 *   - a plane point is {X = northing, Y = easting, H}  (X first, as in Russian practice);
 *   - a projection takes (lat0, lon0, FN, FE, k, p1, p2): latitude of origin, central meridian,
 *     false northing (settings attribute 9079), false easting (9039), scale factor (9005), then
 *     the point (B, L) forward or (X, Y) inverse;
 *   - a datum (PluginSerializer) carries its ellipsoid (a, 1/f) and the seven parameters that take
 *     it to the common datum (MethodStack.qm): dX dY dZ in metres, wx wy wz in arc seconds,
 *     m in ppm, in the GOST 32453-2017 form (coordinate-frame rotation convention):
 *        [X Y Z]common = (1+m) [[1, wz, -wy], [-wz, 1, wx], [wy, -wx, 1]] [X Y Z]datum + [dX dY dZ]
 *   - a trailing string argument is the session token from getTkn; it is not checked.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/types.h>
#include <time.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

/* ------------------------------------------------------------------------------------------ */
/* Structures passed by value (same layout as src/a/AssistantLayout.cs, PluginSerializer.cs and  */
/* MethodManager in src/Lanvano/Method.cs).                                                     */
/* ------------------------------------------------------------------------------------------ */

typedef struct {
    double dataInitialized; /* semi-major axis a, metres */
    double filterHeader;    /* inverse flattening 1/f (0 = sphere) */
    unsigned char xi;       /* preset lock flag, unused */
} AssistantLayout;

typedef struct {
    int dataInitialized;    /* method code (Bursa-Wolf or Molodensky), unused: the caller picks */
    AssistantLayout xj;     /* ellipsoid */
    double xk;              /* dX, m */
    double filterHeader;    /* dY, m */
    double container;       /* dZ, m */
    double optionsHeader;   /* wx, arc seconds */
    double variableLength;  /* wy, arc seconds */
    double nameEnabled;     /* wz, arc seconds */
    double syncObjectEnabled; /* spare value (settings 9363), unused */
    double captionDisposed; /* m, ppm */
    unsigned char xl;       /* lock flag, unused */
    unsigned char xm;       /* second flag, unused */
} PluginSerializer;

typedef struct {
    double dataInitialized;
    double filterHeader;
    double container;
} MethodManager;

/* ------------------------------------------------------------------------------------------ */
/* Ellipsoid                                                                                   */
/* ------------------------------------------------------------------------------------------ */

typedef struct {
    double a, f, e2, e, n;
} Ellipsoid;

static Ellipsoid ellipsoid_of(AssistantLayout l)
{
    Ellipsoid el;
    el.a = l.dataInitialized;
    el.f = l.filterHeader != 0.0 ? 1.0 / l.filterHeader : 0.0;
    el.e2 = el.f * (2.0 - el.f);
    el.e = sqrt(el.e2);
    el.n = el.f / (2.0 - el.f);
    return el;
}

/* First eccentricity e. */
EXPORT double Ecc(AssistantLayout l)
{
    return ellipsoid_of(l).e;
}

/* Semi-minor axis b = a (1 - f). */
EXPORT double Sem(AssistantLayout l)
{
    Ellipsoid el = ellipsoid_of(l);
    return el.a * (1.0 - el.f);
}

/* Flattening f = 1 / (1/f). */
EXPORT double Flat(AssistantLayout l)
{
    return ellipsoid_of(l).f;
}

/* Second eccentricity e' = sqrt(a^2 - b^2) / b. */
EXPORT double Sec(AssistantLayout l)
{
    Ellipsoid el = ellipsoid_of(l);
    double b = el.a * (1.0 - el.f);
    return sqrt(el.a * el.a - b * b) / b;
}

/* ------------------------------------------------------------------------------------------ */
/* Conformal latitude (Karney 2011, "Transverse Mercator with an accuracy of a few nanometers") */
/* ------------------------------------------------------------------------------------------ */

/* tau' = tan(conformal latitude) from tau = tan(latitude). */
static double taupf(double tau, double e)
{
    double tau1 = hypot(1.0, tau);
    double sig = sinh(e * atanh(e * tau / tau1));
    return hypot(1.0, sig) * tau - sig * tau1;
}

/* Inverse of taupf by Newton's method. */
static double tauf(double taup, double e)
{
    double e2m = 1.0 - e * e;
    double tau = taup / e2m;
    for (int i = 0; i < 8; i++) {
        double taupa = taupf(tau, e);
        double dtau = (taup - taupa) * (1.0 + e2m * tau * tau) /
                      (e2m * hypot(1.0, tau) * hypot(1.0, taupa));
        tau += dtau;
        if (!(fabs(dtau) >= 1e-15 * (tau > 1.0 ? tau : 1.0)))
            break;
    }
    return tau;
}

static double wrap_pi(double x)
{
    x = fmod(x + M_PI, 2.0 * M_PI);
    if (x < 0.0)
        x += 2.0 * M_PI;
    return x - M_PI;
}

/* ------------------------------------------------------------------------------------------ */
/* Transverse Mercator (Gauss-Krueger): Krueger's n-series to n^6. Errors far below 1 mm within   */
/* a few thousand kilometres of the central meridian.                                          */
/* ------------------------------------------------------------------------------------------ */

typedef struct {
    Ellipsoid el;
    double A;           /* rectifying radius */
    double alp[7], bet[7];
} TmSeries;

static TmSeries tm_series(Ellipsoid el)
{
    TmSeries s;
    double n = el.n, n2 = n * n, n3 = n2 * n, n4 = n3 * n, n5 = n4 * n, n6 = n5 * n;
    s.el = el;
    s.A = el.a / (1.0 + n) * (1.0 + n2 / 4.0 + n4 / 64.0 + n6 / 256.0);
    s.alp[0] = s.bet[0] = 0.0;
    s.alp[1] = n / 2 - 2 * n2 / 3 + 5 * n3 / 16 + 41 * n4 / 180 - 127 * n5 / 288 + 7891 * n6 / 37800;
    s.alp[2] = 13 * n2 / 48 - 3 * n3 / 5 + 557 * n4 / 1440 + 281 * n5 / 630 - 1983433 * n6 / 1935360;
    s.alp[3] = 61 * n3 / 240 - 103 * n4 / 140 + 15061 * n5 / 26880 + 167603 * n6 / 181440;
    s.alp[4] = 49561 * n4 / 161280 - 179 * n5 / 168 + 6601661 * n6 / 7257600;
    s.alp[5] = 34729 * n5 / 80640 - 3418889 * n6 / 1995840;
    s.alp[6] = 212378941 * n6 / 319334400;
    s.bet[1] = n / 2 - 2 * n2 / 3 + 37 * n3 / 96 - n4 / 360 - 81 * n5 / 512 + 96199 * n6 / 604800;
    s.bet[2] = n2 / 48 + n3 / 15 - 437 * n4 / 1440 + 46 * n5 / 105 - 1118711 * n6 / 3870720;
    s.bet[3] = 17 * n3 / 480 - 37 * n4 / 840 - 209 * n5 / 4480 + 5569 * n6 / 90720;
    s.bet[4] = 4397 * n4 / 161280 - 11 * n5 / 504 - 830251 * n6 / 7257600;
    s.bet[5] = 4583 * n5 / 161280 - 108847 * n6 / 3991680;
    s.bet[6] = 20648693 * n6 / 638668800;
    return s;
}

/* Unscaled TM coordinates (xi, eta) of (lat, dlon), in units of A. */
static void tm_forward(const TmSeries *s, double lat, double dlon, double *xi, double *eta)
{
    double taup = taupf(tan(lat), s->el.e);
    double xip = atan2(taup, cos(dlon));
    double etap = asinh(sin(dlon) / hypot(taup, cos(dlon)));
    double x = xip, y = etap;
    for (int j = 1; j <= 6; j++) {
        x += s->alp[j] * sin(2 * j * xip) * cosh(2 * j * etap);
        y += s->alp[j] * cos(2 * j * xip) * sinh(2 * j * etap);
    }
    *xi = x;
    *eta = y;
}

static void tm_inverse(const TmSeries *s, double xi, double eta, double *lat, double *dlon)
{
    double xip = xi, etap = eta;
    for (int j = 1; j <= 6; j++) {
        xip -= s->bet[j] * sin(2 * j * xi) * cosh(2 * j * eta);
        etap -= s->bet[j] * cos(2 * j * xi) * sinh(2 * j * eta);
    }
    double taup = sin(xip) / hypot(sinh(etap), cos(xip));
    *lat = atan(tauf(taup, s->el.e));
    *dlon = atan2(sinh(etap), cos(xip));
}

/* Meridian distance of the latitude of origin, in units of A. */
static double tm_xi0(const TmSeries *s, double lat0)
{
    double xi, eta;
    tm_forward(s, lat0, 0.0, &xi, &eta);
    return xi;
}

static MethodManager tm_geo_to_plane(double lat0, double lon0, double fn, double fe, double k,
                                     double B, double L, PluginSerializer d)
{
    TmSeries s = tm_series(ellipsoid_of(d.xj));
    double xi, eta;
    tm_forward(&s, B, wrap_pi(L - lon0), &xi, &eta);
    MethodManager r;
    r.dataInitialized = fn + k * s.A * (xi - tm_xi0(&s, lat0));
    r.filterHeader = fe + k * s.A * eta;
    r.container = 0.0;
    return r;
}

/* Geographic to plane, transverse Mercator: returns {X, Y, 0}. */
EXPORT MethodManager TransversMercator_FromLatLong_c(double lat0, double lon0, double fn, double fe,
                                                     double k, double B, double L,
                                                     PluginSerializer d, const char *tkn)
{
    (void)tkn;
    return tm_geo_to_plane(lat0, lon0, fn, fe, k, B, L, d);
}

/*
 * The false-origin variant (used when a system's false northing and easting are being found
 * from pairs of points): projects (B, L) without false northing and easting and returns the
 * offsets that would put it on the given solution point: {Xsol - X, Ysol - Y, 0}.
 */
EXPORT MethodManager TransversMercator_FromLatLongFE_c(double lat0, double lon0, double fn, double fe,
                                                       double k, double B, double L,
                                                       PluginSerializer d, const char *tkn,
                                                       MethodManager solution)
{
    (void)tkn;
    (void)fn;
    (void)fe;
    MethodManager p = tm_geo_to_plane(lat0, lon0, 0.0, 0.0, k, B, L, d);
    MethodManager r;
    r.dataInitialized = solution.dataInitialized - p.dataInitialized;
    r.filterHeader = solution.filterHeader - p.filterHeader;
    r.container = 0.0;
    return r;
}

/* Plane to geographic, transverse Mercator: (X, Y) -> {B, L, 0}. */
EXPORT MethodManager TransversMercator_FromXYZ_c(double lat0, double lon0, double fn, double fe,
                                                 double k, double X, double Y,
                                                 PluginSerializer d, const char *tkn)
{
    (void)tkn;
    TmSeries s = tm_series(ellipsoid_of(d.xj));
    double xi = (X - fn) / (k * s.A) + tm_xi0(&s, lat0);
    double eta = (Y - fe) / (k * s.A);
    double lat, dlon;
    tm_inverse(&s, xi, eta, &lat, &dlon);
    MethodManager r;
    r.dataInitialized = lat;
    r.filterHeader = wrap_pi(lon0 + dlon);
    r.container = 0.0;
    return r;
}

/* ------------------------------------------------------------------------------------------ */
/* Mercator (ellipsoidal; lat0 is the latitude of true scale, 0 for the one-parallel form).     */
/* Unlike the transverse Mercator, the plane point is {X east, Y north}: the map service's order.  */
/* ------------------------------------------------------------------------------------------ */

static double merc_k0(Ellipsoid el, double lat0, double k)
{
    double s = sin(lat0);
    return k * cos(lat0) / sqrt(1.0 - el.e2 * s * s);
}

/* Geographic to plane, Mercator: returns {X, Y, 0}. */
EXPORT MethodManager Mercator_FromLatLong_c(double lat0, double lon0, double fn, double fe,
                                            double k, double B, double L,
                                            PluginSerializer d, const char *tkn)
{
    (void)tkn;
    Ellipsoid el = ellipsoid_of(d.xj);
    double k0 = merc_k0(el, lat0, k);
    MethodManager r;
    r.dataInitialized = fe + k0 * el.a * wrap_pi(L - lon0);
    r.filterHeader = fn + k0 * el.a * asinh(taupf(tan(B), el.e));
    r.container = 0.0;
    return r;
}

/* Plane to geographic, Mercator: (X east, Y north) -> {B, L, 0}. */
EXPORT MethodManager Mercator_FromXYZ_c(double lat0, double lon0, double fn, double fe,
                                        double k, double X, double Y,
                                        PluginSerializer d, const char *tkn)
{
    (void)tkn;
    Ellipsoid el = ellipsoid_of(d.xj);
    double k0 = merc_k0(el, lat0, k);
    MethodManager r;
    r.dataInitialized = atan(tauf(sinh((Y - fn) / (k0 * el.a)), el.e));
    r.filterHeader = wrap_pi(lon0 + (X - fe) / (k0 * el.a));
    r.container = 0.0;
    return r;
}

/* ------------------------------------------------------------------------------------------ */
/* Datum shifts                                                                                */
/* ------------------------------------------------------------------------------------------ */

#define ARCSEC (M_PI / 648000.0)

static void geo_to_xyz(Ellipsoid el, double B, double L, double H, double v[3])
{
    double sb = sin(B);
    double N = el.a / sqrt(1.0 - el.e2 * sb * sb);
    v[0] = (N + H) * cos(B) * cos(L);
    v[1] = (N + H) * cos(B) * sin(L);
    v[2] = (N * (1.0 - el.e2) + H) * sb;
}

static void xyz_to_geo(Ellipsoid el, const double v[3], double *B, double *L, double *H)
{
    double p = hypot(v[0], v[1]);
    double b = atan2(v[2], p * (1.0 - el.e2));
    double h = 0.0;
    for (int i = 0; i < 20; i++) {
        double sb = sin(b);
        double N = el.a / sqrt(1.0 - el.e2 * sb * sb);
        double nb;
        if (fabs(cos(b)) > 1e-9)
            h = p / cos(b) - N;
        else
            h = fabs(v[2]) - N * (1.0 - el.e2);
        nb = atan2(v[2], p * (1.0 - el.e2 * N / (N + h)));
        if (fabs(nb - b) < 1e-14) {
            b = nb;
            break;
        }
        b = nb;
    }
    {
        double sb = sin(b);
        double N = el.a / sqrt(1.0 - el.e2 * sb * sb);
        if (fabs(cos(b)) > 1e-9)
            h = p / cos(b) - N;
        else
            h = fabs(v[2]) - N * (1.0 - el.e2);
    }
    *B = b;
    *L = atan2(v[1], v[0]);
    *H = h;
}

/* The GOST matrix (1+m) R of a datum: datum -> common. */
static void helmert_matrix(PluginSerializer d, double M[3][3])
{
    double wx = d.optionsHeader * ARCSEC, wy = d.variableLength * ARCSEC, wz = d.nameEnabled * ARCSEC;
    double s = 1.0 + d.captionDisposed * 1e-6;
    M[0][0] = s;       M[0][1] = s * wz;  M[0][2] = -s * wy;
    M[1][0] = -s * wz; M[1][1] = s;       M[1][2] = s * wx;
    M[2][0] = s * wy;  M[2][1] = -s * wx; M[2][2] = s;
}

static void helmert_to_common(PluginSerializer d, const double in[3], double out[3])
{
    double M[3][3];
    helmert_matrix(d, M);
    double t[3] = {d.xk, d.filterHeader, d.container};
    for (int i = 0; i < 3; i++)
        out[i] = M[i][0] * in[0] + M[i][1] * in[1] + M[i][2] * in[2] + t[i];
}

static void helmert_from_common(PluginSerializer d, const double in[3], double out[3])
{
    double M[3][3], I[3][3];
    helmert_matrix(d, M);
    double det = M[0][0] * (M[1][1] * M[2][2] - M[1][2] * M[2][1]) -
                 M[0][1] * (M[1][0] * M[2][2] - M[1][2] * M[2][0]) +
                 M[0][2] * (M[1][0] * M[2][1] - M[1][1] * M[2][0]);
    I[0][0] = (M[1][1] * M[2][2] - M[1][2] * M[2][1]) / det;
    I[0][1] = (M[0][2] * M[2][1] - M[0][1] * M[2][2]) / det;
    I[0][2] = (M[0][1] * M[1][2] - M[0][2] * M[1][1]) / det;
    I[1][0] = (M[1][2] * M[2][0] - M[1][0] * M[2][2]) / det;
    I[1][1] = (M[0][0] * M[2][2] - M[0][2] * M[2][0]) / det;
    I[1][2] = (M[0][2] * M[1][0] - M[0][0] * M[1][2]) / det;
    I[2][0] = (M[1][0] * M[2][1] - M[1][1] * M[2][0]) / det;
    I[2][1] = (M[0][1] * M[2][0] - M[0][0] * M[2][1]) / det;
    I[2][2] = (M[0][0] * M[1][1] - M[0][1] * M[1][0]) / det;
    double t[3] = {in[0] - d.xk, in[1] - d.filterHeader, in[2] - d.container};
    for (int i = 0; i < 3; i++)
        out[i] = I[i][0] * t[0] + I[i][1] * t[1] + I[i][2] * t[2];
}

/*
 * Seven-parameter Bursa-Wolf (Helmert) shift of a geodetic point {B, L, H} from datum src to
 * datum dst: src -> common with src's parameters, common -> dst with the inverse of dst's.
 */
EXPORT MethodManager getBursa_c(PluginSerializer src, PluginSerializer dst, MethodManager p,
                                const char *tkn)
{
    (void)tkn;
    double v[3], c[3], w[3];
    geo_to_xyz(ellipsoid_of(src.xj), p.dataInitialized, p.filterHeader, p.container, v);
    helmert_to_common(src, v, c);
    helmert_from_common(dst, c, w);
    MethodManager r;
    xyz_to_geo(ellipsoid_of(dst.xj), w, &r.dataInitialized, &r.filterHeader, &r.container);
    return r;
}

/*
 * Molodensky shift on geodetic coordinates (GOST 32453-2017 / GOST R 51794 form; with zero
 * rotations and scale it is the standard Molodensky formula). The shift src -> dst uses the
 * differences of the two datums' parameters to the common datum and of their ellipsoids.
 */
EXPORT MethodManager getMolodensky_c(PluginSerializer src, PluginSerializer dst, MethodManager p,
                                     const char *tkn)
{
    (void)tkn;
    Ellipsoid e1 = ellipsoid_of(src.xj), e2 = ellipsoid_of(dst.xj);
    double B = p.dataInitialized, L = p.filterHeader, H = p.container;
    double dX = src.xk - dst.xk, dY = src.filterHeader - dst.filterHeader, dZ = src.container - dst.container;
    double wx = (src.optionsHeader - dst.optionsHeader) * ARCSEC;
    double wy = (src.variableLength - dst.variableLength) * ARCSEC;
    double wz = (src.nameEnabled - dst.nameEnabled) * ARCSEC;
    double m = (src.captionDisposed - dst.captionDisposed) * 1e-6;
    double a = (e1.a + e2.a) / 2.0, es = (e1.e2 + e2.e2) / 2.0;
    double da = e2.a - e1.a, de2 = e2.e2 - e1.e2;
    double sB = sin(B), cB = cos(B), sL = sin(L), cL = cos(L);
    double N = a / sqrt(1.0 - es * sB * sB);
    double M = a * (1.0 - es) / pow(1.0 - es * sB * sB, 1.5);
    double dB = ((N / a) * es * sB * cB * da + (N * N / (a * a) + 1.0) * N * sB * cB * de2 / 2.0 -
                 (dX * cL + dY * sL) * sB + dZ * cB) / (M + H) -
                wx * sL * (1.0 + es * cos(2.0 * B)) + wy * cL * (1.0 + es * cos(2.0 * B)) -
                es * m * sB * cB;
    double dL = (-dX * sL + dY * cL) / ((N + H) * cB) +
                tan(B) * (1.0 - es) * (wx * cL + wy * sL) - wz;
    double dH = -a / N * da + N * sB * sB * de2 / 2.0 + (dX * cL + dY * sL) * cB + dZ * sB -
                N * es * sB * cB * (wx * sL - wy * cL) + (a * a / N + H) * m;
    MethodManager r;
    r.dataInitialized = B + dB;
    r.filterHeader = L + dL;
    r.container = H + dH;
    return r;
}

/* ------------------------------------------------------------------------------------------ */
/* Central-meridian estimates for a 6-degree Gauss-Krueger zone                                */
/* ------------------------------------------------------------------------------------------ */

/*
 * From an easting Y with its zone number in front (Y = zone * 1e6 + 500000 + y):
 * *fe = the zone's false easting, *lon0 = its central meridian in degrees.
 */
EXPORT void SearchLLong_c(double *fe, double *lon0, double Y, const char *tkn)
{
    (void)tkn;
    double zone = floor(Y / 1e6);
    *fe = zone * 1e6 + 500000.0;
    *lon0 = 6.0 * zone - 3.0;
}

/* From a longitude in degrees: *fe = the zone's false easting, *lon0 = its central meridian. */
EXPORT void SearchLLongFromLLong_c(double *fe, double *lon0, double L, const char *tkn)
{
    (void)tkn;
    double lon = fmod(L, 360.0);
    if (lon < 0.0)
        lon += 360.0;
    double zone = floor(lon / 6.0) + 1.0;
    double cm = 6.0 * zone - 3.0;
    *fe = zone * 1e6 + 500000.0;
    *lon0 = cm > 180.0 ? cm - 360.0 : cm;
}

/* ------------------------------------------------------------------------------------------ */
/* Settings storage: <program folder>/Settings/config.xml, the program folder being the folder   */
/* of this library.                                                                            */
/* ------------------------------------------------------------------------------------------ */

static void settings_path(char *dir, size_t dsize, char *file, size_t fsize)
{
    Dl_info info;
    char base[4096] = ".";
    if (dladdr((void *)&settings_path, &info) && info.dli_fname) {
        const char *slash = strrchr(info.dli_fname, '/');
        if (slash) {
            size_t len = (size_t)(slash - info.dli_fname);
            if (len >= sizeof base)
                len = sizeof base - 1;
            memcpy(base, info.dli_fname, len);
            base[len] = '\0';
        }
    }
    snprintf(dir, dsize, "%s/Settings", base);
    snprintf(file, fsize, "%s/Settings/config.xml", base);
}

EXPORT void SaveDocument__(const char *text)
{
    char dir[4200], file[4200];
    settings_path(dir, sizeof dir, file, sizeof file);
    if (mkdir(dir, 0755) != 0 && errno != EEXIST)
        return;
    FILE *f = fopen(file, "wb");
    if (!f)
        return;
    if (text)
        fwrite(text, 1, strlen(text), f);
    fclose(f);
}

static char *loaded_document;

EXPORT char *LoadDocument__(void)
{
    char dir[4200], file[4200];
    settings_path(dir, sizeof dir, file, sizeof file);
    FILE *f = fopen(file, "rb");
    char *text = NULL;
    if (f) {
        size_t cap = 65536, len = 0, got;
        text = malloc(cap + 1);
        while (text && (got = fread(text + len, 1, cap - len, f)) > 0) {
            len += got;
            if (len == cap) {
                char *bigger = realloc(text, cap * 2 + 1);
                if (!bigger) {
                    free(text);
                    text = NULL;
                    break;
                }
                text = bigger;
                cap *= 2;
            }
        }
        fclose(f);
        if (text)
            text[len] = '\0';
    }
    if (!text)
        text = calloc(1, 1);
    free(loaded_document);
    loaded_document = text;
    return loaded_document;
}

/* ------------------------------------------------------------------------------------------ */
/* Licence (kept in force), session token, machine id                                          */
/* ------------------------------------------------------------------------------------------ */

/* Registration check: this copy is never registered. */
EXPORT int IsRegist_(void)
{
    return 0;
}

/* The registration window: says that this copy is not registered and returns. */
EXPORT void Form(void)
{
    fprintf(stderr, "Geocalc for Rosreestr Lite: эта копия программы не зарегистрирована.\n");
    fflush(stderr);
}

/* The Lite flag: true, the Lite limits apply. */
EXPORT int GetBool(void)
{
    return 1;
}

static char session_token[64];

__attribute__((constructor)) static void make_session_token(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_REALTIME, &ts);
    snprintf(session_token, sizeof session_token, "%lx%05lx%x", (unsigned long)ts.tv_sec,
             (unsigned long)(ts.tv_nsec / 1000) & 0xfffffUL, (unsigned)getpid());
}

EXPORT const char *getTkn(void)
{
    return session_token;
}

static char machine_id[128];

EXPORT const char *GetUU_(void)
{
    if (!machine_id[0]) {
        FILE *f = fopen("/etc/machine-id", "r");
        if (!f)
            f = fopen("/var/lib/dbus/machine-id", "r");
        if (f) {
            if (fgets(machine_id, sizeof machine_id, f))
                machine_id[strcspn(machine_id, "\r\n")] = '\0';
            fclose(f);
        }
    }
    return machine_id;
}

/*
 * Public cadastral map (PKK, Rosreestr's ArcGIS REST service): addresses and the Lite messages.
 * The PKK stand-in (stubs/pkk) serves exactly these requests.
 *
 * MS = http://pkk.rosreestr.ru/arcgis/rest/services/Cadastre/CadastreSelected/MapServer
 * Layers: 1 = parcels (ЗУ), 2 = cadastral quarters, 5 = capital construction objects (ОКС).
 * Feature attributes used: CAD_NUM, the cadastral number ("77:01:0001001:1234"); CNKEY, the
 * number's first three parts run together and its last part left-padded with zeros to 5 digits
 * ("7701000100101234"), on which paging filters and sorts.
 *
 * GetAdress(number): one feature by its number (GET)
 *   MS/<1 if the number has 3 colons, else 2>/query?where=CAD_NUM%3D%27<number>%27
 *      &outFields=*&returnGeometry=true&f=json
 *   reply {"features":[{"attributes":{...},"geometry":{"rings":[...]}}]};
 *   MethodStack.QuarterAndHttp turns "outFields=*" into "outFields=*&outSR=102100".
 *
 * GetAdressParam_(code, param):
 *   1  layer base: "MS/" (the caller appends a layer id; count and page requests)
 *   2  count: "/query?f=json&where=CNKEY LIKE '"
 *        caller: MS/ + layer + this + quarter key + "%25'&returnCountOnly=true",
 *        then ' -> %27, space -> %20; reply {"count": n}
 *   3  page, where template: "/query?where={where}"
 *        caller puts "CNKEY LIKE '<quarter key>%25' AND CNKEY>'<cursor>" for {where}
 *   4  page, tail: "'{order}&outFields=CAD_NUM&returnGeometry=false&f=json"
 *        caller puts "&orderByFields=CNKEY&resultRecordCount=1000" for {order};
 *        a page is MS/ + layer + 3 + 4, then ' -> %27, space -> %20;
 *        reply {"features":[{"attributes":{"CAD_NUM":...}}, ...]}, at most 1000 features
 *   5  identify address (POST): "MS/identify?layers=all:<param>" (param = layer ids)
 *   6  identify body tail: "&geometryType=esriGeometryPolygon&sr=102100&tolerance=0
 *        &mapExtent=-20037508.34,-20037508.34,20037508.34,20037508.34&imageDisplay=1000,1000,96
 *        &returnGeometry=true&f=json"; the body is "geometry=<url-encoded esri polygon,
 *        wkid 102100>" + this; reply {"results":[{"layerId","value","attributes",
 *        "geometry":{"rings":[...]}}]}, the features of those layers that meet the polygon
 *   7  parcels of a quarter (GET): "MS/1/query?outFields=CAD_NUM&returnGeometry=false
 *        &where=CAD_NUM%20LIKE%20'<param>:" (param = quarter number); the caller turns
 *        ' into %27 and : into %3A, appends "%25%27&f=json", then "http%3A" back into "http:";
 *        reply as for code 4
 *   8  the Lite limit message (param = the quarter number, or empty)
 *   other codes: an empty string
 */

#define PKK_MAPSERVER "http://pkk.rosreestr.ru/arcgis/rest/services/Cadastre/CadastreSelected/MapServer/"

static __thread char result_ring[8][4096];
static __thread int result_next;

static char *result_buffer(void)
{
    char *b = result_ring[result_next];
    result_next = (result_next + 1) % 8;
    return b;
}

/* Percent-encodes all but letters, digits and ":-._". */
static void url_part(char *out, size_t size, const char *in)
{
    static const char hex[] = "0123456789ABCDEF";
    size_t o = 0;
    for (; in && *in && o + 4 < size; in++) {
        unsigned char c = (unsigned char)*in;
        if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') ||
            c == ':' || c == '-' || c == '.' || c == '_') {
            out[o++] = (char)c;
        } else {
            out[o++] = '%';
            out[o++] = hex[c >> 4];
            out[o++] = hex[c & 15];
        }
    }
    out[o] = '\0';
}

EXPORT char *GetAdress(const char *value, const char *tkn)
{
    (void)tkn;
    char *out = result_buffer();
    char number[1024];
    int colons = 0;
    for (const char *c = value; c && *c; c++)
        colons += *c == ':';
    url_part(number, sizeof number, value);
    snprintf(out, 4096,
             PKK_MAPSERVER "%d/query?where=CAD_NUM%%3D%%27%s%%27&outFields=*&returnGeometry=true&f=json",
             colons >= 3 ? 1 : 2, number);
    return out;
}

EXPORT char *GetAdressParam_(int code, const char *param, const char *tkn)
{
    (void)tkn;
    char *out = result_buffer();
    char part[1024];
    url_part(part, sizeof part, param);
    switch (code) {
    case 1:
        snprintf(out, 4096, "%s", PKK_MAPSERVER);
        break;
    case 2:
        snprintf(out, 4096, "/query?f=json&where=CNKEY LIKE '");
        break;
    case 3:
        snprintf(out, 4096, "/query?where={where}");
        break;
    case 4:
        snprintf(out, 4096, "'{order}&outFields=CAD_NUM&returnGeometry=false&f=json");
        break;
    case 5:
        snprintf(out, 4096, PKK_MAPSERVER "identify?layers=all:%s", part);
        break;
    case 6:
        snprintf(out, 4096,
                 "&geometryType=esriGeometryPolygon&sr=102100&tolerance=0"
                 "&mapExtent=-20037508.34,-20037508.34,20037508.34,20037508.34"
                 "&imageDisplay=1000,1000,96&returnGeometry=true&f=json");
        break;
    case 7:
        snprintf(out, 4096,
                 PKK_MAPSERVER "1/query?outFields=CAD_NUM&returnGeometry=false&where=CAD_NUM%%20LIKE%%20'%s:",
                 part);
        break;
    case 8:
        if (param && *param)
            snprintf(out, 4096,
                     "Ограничение Lite-версии: по кварталу %s загружено наибольшее для Lite-версии "
                     "число объектов. Остальные объекты загружает полная версия программы.",
                     param);
        else
            snprintf(out, 4096,
                     "Ограничение Lite-версии: загружено наибольшее для Lite-версии число объектов. "
                     "Остальные объекты загружает полная версия программы.");
        break;
    default:
        out[0] = '\0';
        break;
    }
    return out;
}
