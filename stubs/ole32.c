/* Stand-in for Windows' COM runtime (ole32.dll), built as libole32.so: a class registry with the
   two calls that registering and creating the drawing control need. */
#include <stdint.h>
#include <string.h>

typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;

typedef struct Unknown Unknown;
typedef struct {
    int32_t (*QueryInterface)(Unknown *self, const GUID *iid, void **object);
    uint32_t (*AddRef)(Unknown *self);
    uint32_t (*Release)(Unknown *self);
    int32_t (*CreateInstance)(Unknown *self, Unknown *outer, const GUID *iid, void **object);
} Vtbl;
struct Unknown { Vtbl *vtbl; };

#define MAX_CLASSES 16
#define E_OUTOFMEMORY ((int32_t)0x8007000E)
#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)

static const GUID IID_IClassFactory = {0x00000001, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static struct { GUID clsid; Unknown *factory; } classes[MAX_CLASSES];
static int class_count;

int32_t CoRegisterClassObject(const GUID *clsid, Unknown *unknown, uint32_t context, uint32_t flags,
                              uint32_t *cookie)
{
    Unknown *factory;
    int32_t hr;
    if (class_count == MAX_CLASSES)
        return E_OUTOFMEMORY;
    hr = unknown->vtbl->QueryInterface(unknown, &IID_IClassFactory, (void **)&factory);
    if (hr < 0)
        return hr;
    classes[class_count].clsid = *clsid;
    classes[class_count].factory = factory;
    *cookie = ++class_count;
    return 0;
}

int32_t CoCreateInstance(const GUID *clsid, Unknown *outer, uint32_t context, const GUID *iid,
                         void **object)
{
    int i;
    for (i = 0; i < class_count; i++)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return classes[i].factory->vtbl->CreateInstance(classes[i].factory, outer, iid, object);
    *object = NULL;
    return REGDB_E_CLASSNOTREG;
}
