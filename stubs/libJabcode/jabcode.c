/* Stand-in for libJabcode.so (native JAB-code library, not available here): encode writes the text as the
   gray pixels of a one-row PGM image, decode and decodePNG read the text back from that image. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { long long length; char data[]; } jab_data;

static unsigned char* image;
static jab_data* text;

unsigned char* encode(const char* data, int nbrColor, int nbrSymbol, int* len)
{
	char header[32];
	int n = (int)strlen(data), head = sprintf(header, "P5\n%d 1\n255\n", n);
	*len = 0;
	free(image);
	image = n > 0 ? malloc(head + n) : NULL;
	if (!image)
		return NULL;
	memcpy(image, header, head);
	memcpy(image + head, data, n);
	*len = head + n;
	return image;
}

jab_data* decodePNG(const unsigned char* img, int size, int* len)
{
	char header[32] = { 0 };
	int width = 0, height = 0, head = 0;
	*len = 0;
	memcpy(header, img, size < 31 ? size : 31);
	if (sscanf(header, "P5 %d %d 255%n", &width, &height, &head) != 2 || head == 0 || width <= 0 || height != 1
		|| head + 1 + width > size)
		return NULL;
	free(text);
	text = malloc(sizeof(jab_data) + width);
	if (!text)
		return NULL;
	text->length = width;
	memcpy(text->data, img + head + 1, width);
	*len = width;
	return text;
}

jab_data* decode(const unsigned char* img, int size, int width, int height, int* len)
{
	return decodePNG(img, size, len);
}
