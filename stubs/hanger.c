/*
 * Stand-in for the maker's native hanger selector (libhanger.so), which the project does not
 * hold. Written from its callers: Module1's two entry points and InputData.Select() in
 * 004_EvteRen. The models and their figures are invented and taken from no catalogue.
 * Built by stubs/hanger.targets with gcc -shared -fPIC beside the assemblies that load 004.
 */
#include <stdlib.h>
#include <string.h>

/* Field for field as SstHgrIn5 and SstHgrOut5 in 004_EvteRen/src/Module1.cs. */
typedef struct {
    int loadDuration, upliftDuration, headerType;
    double headerWidth, headerHeight;
    int headerPly;
    double kingWidth, kingHeight;
    int tfBendType;
    double tfBendAngle;
    int tfOffsetType, tfSlopeType;
    double tfSlopeAngle;
    int styleType, sortType, joistType;
    double joistWidth, joistHeight;
    int joistPly, joistLoad, joistUplift, skewType;
    double skewAngle;
    int slopeType;
    double slopeAngle;
} SstHgrIn5;

typedef struct {
    char modelName[32], specialInfo[256], catalogPage[16];
    int noteType;
    double bSize, hSize, tfSize, wSize;
    int loadCapacity, upliftCapacity, costIndex, backBlock, nailCount;
    int nailUse[4], nailType[4], nailQty[4];
} SstHgrOut5;

enum { STYLE_ANY, STYLE_FACE_MOUNT, STYLE_TOP_FLANGE, SORT_COST_INDEX = 11 };
enum { USE_HEADER = 1, USE_JOIST, USE_TF };
enum { NAIL_10D = 1, NAIL_10D15, NAIL_16D, NAIL_N20A = 7 };

typedef struct { int use, type, qty; } Nail;

typedef struct {
    const char *name, *page;
    int style;
    double width, minHeight, maxHeight, bearing, tfLength;
    int load, uplift, cost, backBlock, webStiffener;
    Nail nails[4];
} Model;

static const Model models[] = {
    { "FX15-5", "F-3", STYLE_FACE_MOUNT, 1.5625, 5.5, 7.25, 1.5, 0, 900, 300, 10, 0, 0,
      { { USE_HEADER, NAIL_10D, 6 }, { USE_JOIST, NAIL_10D15, 4 } } },
    { "FX15-9", "F-4", STYLE_FACE_MOUNT, 1.5625, 7.25, 12.0, 2.0, 0, 1400, 450, 14, 0, 1,
      { { USE_HEADER, NAIL_16D, 10 }, { USE_JOIST, NAIL_10D15, 6 } } },
    { "TX15", "T-2", STYLE_TOP_FLANGE, 1.5625, 7.25, 14.0, 2.5, 2.0, 1700, 250, 12, 0, 0,
      { { USE_HEADER, NAIL_10D, 4 }, { USE_TF, NAIL_10D, 2 }, { USE_JOIST, NAIL_10D15, 2 } } },
    { "FX25-I", "F-9", STYLE_FACE_MOUNT, 2.5625, 9.25, 16.0, 2.0, 0, 1500, 200, 16, 0, 1,
      { { USE_HEADER, NAIL_10D, 10 }, { USE_JOIST, NAIL_N20A, 2 } } },
    { "FX30", "F-6", STYLE_FACE_MOUNT, 3.125, 7.25, 14.0, 2.5, 0, 2600, 700, 24, 1, 0,
      { { USE_HEADER, NAIL_16D, 16 }, { USE_JOIST, NAIL_16D, 8 } } },
    { "TX30", "T-5", STYLE_TOP_FLANGE, 3.125, 7.25, 14.0, 2.5, 2.5, 2900, 400, 22, 0, 0,
      { { USE_HEADER, NAIL_16D, 6 }, { USE_TF, NAIL_16D, 4 }, { USE_JOIST, NAIL_10D, 4 } } },
};
#define MODEL_COUNT ((int)(sizeof models / sizeof models[0]))

const char *sstCanHgrModel(int index)
{
    return index >= 0 && index < MODEL_COUNT ? models[index].name : NULL;
}

static int isTruss(int type) { return type == 5 || type == 8 || type == 22 || type == 23; }
static int isIJoist(int type) { return type >= 40 && type <= 45; }
static int badAngle(double angle) { return angle < 0 || angle > 45; }

/* The codes that InputData.Select() turns into exceptions, -1 LoadException to -10 KingException. */
static int check(const SstHgrIn5 *in)
{
    if (in->loadDuration <= 0 || in->joistLoad < 0) return -1;
    if (in->upliftDuration <= 0 || in->joistUplift < 0) return -2;
    if (in->headerType == 0 || in->headerWidth <= 0 || in->headerHeight <= 0 || in->headerPly < 1) return -3;
    if (in->joistType == 0 || in->joistWidth <= 0 || in->joistHeight <= 0 || in->joistPly < 1) return -4;
    if (badAngle(in->skewAngle)) return -5;
    if (badAngle(in->slopeAngle)) return -6;
    if (badAngle(in->tfBendAngle) || badAngle(in->tfSlopeAngle)) return -7;
    if (in->styleType < STYLE_ANY || in->styleType > STYLE_TOP_FLANGE) return -8;
    if (in->sortType < 0 || in->sortType > SORT_COST_INDEX) return -9;
    if (isTruss(in->headerType) && (in->kingWidth <= 0 || in->kingHeight <= 0)) return -10;
    return 0;
}

static int fits(const Model *m, const SstHgrIn5 *in)
{
    double width = in->joistWidth * in->joistPly;
    return m->width >= width && m->width <= width + 0.25
        && in->joistHeight >= m->minHeight && in->joistHeight <= m->maxHeight
        && (in->styleType == STYLE_ANY || in->styleType == m->style)
        && m->load * in->loadDuration / 100.0 >= in->joistLoad
        && m->uplift * in->upliftDuration / 100.0 >= in->joistUplift;
}

static int nailTotal(const Model *m, int use)
{
    int total = 0;
    for (int n = 0; n < 4; n++)
        if (m->nails[n].use == use) total += m->nails[n].qty;
    return total;
}

/* The value of a model for each SortType; None and Model are handled in compare(). */
static double sortKey(const Model *m, int sortType)
{
    switch (sortType) {
    case 2: return m->width;
    case 3: return m->minHeight;
    case 4: return m->bearing;
    case 5: return m->tfLength;
    case 6: return nailTotal(m, USE_HEADER);
    case 7: return nailTotal(m, USE_JOIST);
    case 8: return nailTotal(m, USE_TF);
    case 9: return m->load;
    case 10: return m->uplift;
    case 11: return m->cost;
    }
    return 0;
}

static int sortType;

/* Ascending by the asked key; ties keep table order. */
static int compare(const void *a, const void *b)
{
    const Model *ma = *(const Model *const *)a, *mb = *(const Model *const *)b;
    int order = 0;
    if (sortType == 1)
        order = strcmp(ma->name, mb->name);
    else if (sortType > 1) {
        double ka = sortKey(ma, sortType), kb = sortKey(mb, sortType);
        order = (ka > kb) - (ka < kb);
    }
    return order != 0 ? order : (ma > mb) - (ma < mb);
}

int sstCanHgrGet5(const SstHgrIn5 *in, SstHgrOut5 *out, int option)
{
    int error = check(in);
    if (error < 0) return error;

    const Model *found[MODEL_COUNT];
    int count = 0;
    for (int i = 0; i < MODEL_COUNT; i++)
        if (fits(&models[i], in)) found[count++] = &models[i];
    sortType = in->sortType;
    qsort(found, count, sizeof found[0], compare);

    if (option >= 0 && option < count) {
        const Model *m = found[option];
        memset(out, 0, sizeof *out);
        strncpy(out->modelName, m->name, sizeof out->modelName - 1);
        strncpy(out->catalogPage, m->page, sizeof out->catalogPage - 1);
        if (m->webStiffener && isIJoist(in->joistType)) {
            out->noteType = 1;
            strcpy(out->specialInfo, "Web stiffeners required");
        }
        out->bSize = m->bearing;
        out->hSize = m->minHeight;
        out->tfSize = m->tfLength;
        out->wSize = m->width;
        out->loadCapacity = m->load;
        out->upliftCapacity = m->uplift;
        out->costIndex = m->cost;
        out->backBlock = m->backBlock;
        for (int n = 0; n < 4 && m->nails[n].use != 0; n++) {
            out->nailUse[n] = m->nails[n].use;
            out->nailType[n] = m->nails[n].type;
            out->nailQty[n] = m->nails[n].qty;
            out->nailCount = n + 1;
        }
    }
    return count;
}
