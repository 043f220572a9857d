/*
 * Pairs a document action with an optional filter and an optional follow-up, both set by Filter
 * and Execute overloads that return the handler so calls can be chained. The list overload of
 * Filter applies the filter, or wraps the list unchanged when no filter is set. Execute with a
 * result runs the follow-up, or does nothing when none is set.
 */
using System;
using System.Collections.Generic;

namespace core2
{
    public class DocumentHandler
    {
        SD_ACTION action;
        Action<DocumentsFiltered> handleCallback;
        Func<List<Document>, DocumentsFiltered> filterCallback;

        public SD_ACTION Action {
            get
            {
                return this.action;
            }

            private set
            {
                this.action = value;
            }
        }

        public DocumentHandler(SD_ACTION pAction)
        {
            Action = pAction;
        }

        public DocumentHandler Filter(Func<List<Document>, DocumentsFiltered> pFilterCB)
        {
            filterCallback = pFilterCB;
            return this;
        }

        public DocumentHandler Execute(Action<DocumentsFiltered> pHandleCB)
        {
            handleCallback = pHandleCB;
            return this;
        }

        public DocumentsFiltered Filter(List<Document> pDocuments)
        {
            
            if(filterCallback != null)
            {
                return filterCallback(pDocuments);
            }
            // Without a filter, the result holds the same list and an empty Error.
            return new DocumentsFiltered(pDocuments);
        }

        public void Execute(DocumentsFiltered pDocumentsFiltered)
        {
            if(handleCallback == null)
            {
                return;
            }
            handleCallback(pDocumentsFiltered);
        }
    }
}
