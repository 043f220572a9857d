/*
 * Result of filtering documents: the documents kept and an error message. The message is never
 * null and is empty when there is no error.
 */
using System;
using System.Collections.Generic;

namespace core2
{
    public class DocumentsFiltered
    {
        List<Document> documentList;
        string errorMessage;

        public List<Document> Documents {
            get{
                return documentList;
            }
            private set{
                documentList = value;
            }
        }

        public string Error
        {
            get
            {
                return errorMessage;
            }
            private set
            {
                errorMessage = value;
            }
        }

        public DocumentsFiltered()
        {
            Documents = new List<Document>();
            Error = String.Empty;
        }

        /// <summary>
        /// documents is stored as passed, null included. A null or empty error becomes
        /// String.Empty, and any other text is kept as it is.
        /// </summary>
        public DocumentsFiltered(List<Document> documents, string error = null)
        {
            Documents = documents;

            if(!String.IsNullOrEmpty(error))
            {
                Error = error;

            } else {
                Error = String.Empty;
            }
        }
    }
}
