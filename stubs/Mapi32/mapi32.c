/* Stand-in for MAPI32.DLL, which only Windows with a MAPI client provides: the four calls that
   SecureMailSender makes. A property is read through the first method of the message's
   IMAPIProp vtable (the Outlook stand-in's MapiMessage.GetPropText). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define MAPI_E_NOT_FOUND 0x8004010F

typedef struct {
    uint32_t ulPropTag;
    uint32_t dwAlignPad;
    int64_t Value;
} SPropValue;

typedef char *(*GetPropText)(void *self, uint32_t propTag);

int MAPIInitialize(void *mapiInit) { return 0; }

void MAPIUninitialize(void) {}

/* One block holds the SPropValue and the text it points at, so MAPIFreeBuffer frees both. */
int HrGetOneProp(void *mapiProp, uint32_t propTag, SPropValue **prop)
{
    GetPropText getPropText = (GetPropText)(*(void ***)mapiProp)[3];
    char *text = getPropText(mapiProp, propTag);
    *prop = NULL;
    if (text == NULL)
        return (int)MAPI_E_NOT_FOUND;
    size_t size = strlen(text) + 1;
    SPropValue *block = malloc(sizeof(SPropValue) + size);
    block->ulPropTag = propTag;
    block->dwAlignPad = 0;
    block->Value = (int64_t)(intptr_t)(block + 1);
    memcpy(block + 1, text, size);
    free(text);
    *prop = block;
    return 0;
}

void MAPIFreeBuffer(void *buffer) { free(buffer); }
