/*
 * Extension methods giving limits per document action. Only SEND_MAIL has limits: 64 documents, 5
 * attachments per batch, 15000000 for both the total size and the size of one file, and the types
 * JPG, JPEG, PDF and PNG. Every other action gets zero or an empty list.
 */
using core2;
using System.Collections.Generic;

static class ActionLimits {
	public static int MaxDocumentCount(this SD_ACTION action) {
		if (action == SD_ACTION.SEND_MAIL) {
			return 64;
		}
		return 0;
	}

	public static int MaxAttachmentsPerBatch(this SD_ACTION action) {
		if (action == SD_ACTION.SEND_MAIL) {
			return 5;
		}
		return 0;
	}

	public static int MaxTotalSize(this SD_ACTION action) {
		if (action == SD_ACTION.SEND_MAIL) {
			return 15000000;
		}
		return 0;
	}

	public static int MaxFileSize(this SD_ACTION action) {
		if (action == SD_ACTION.SEND_MAIL) {
			return 15000000;
		}
		return 0;
	}

	public static List<SD_TYPE> AllowedTypes(this SD_ACTION action) {
		if (action == SD_ACTION.SEND_MAIL) {
			return new List<SD_TYPE>
			{
				SD_TYPE.JPG,
				SD_TYPE.JPEG,
				SD_TYPE.PDF,
				SD_TYPE.PNG
			};
		}

		// A new list is built on each call, so a caller can change the result without affecting
		// later calls.
		return new List<SD_TYPE>();
	}
}
