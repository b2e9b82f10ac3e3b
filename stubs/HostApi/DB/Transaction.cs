// Stand-in for the host program's API: a named transaction on a document; the in-memory document takes each change at once, the transaction keeps its status.
namespace Autodesk.Revit.DB
{
    public class Transaction
    {
        private readonly Document _document;
        private readonly string _name;
        private TransactionStatus _status = TransactionStatus.Uninitialized;

        public Transaction(Document document, string name)
        {
            _document = document;
            _name = name;
        }

        public Document GetDocument() => _document;

        public string GetName() => _name;

        public TransactionStatus GetStatus() => _status;

        public TransactionStatus Start() => _status = TransactionStatus.Started;

        public TransactionStatus Commit() => _status = TransactionStatus.Committed;

        public TransactionStatus RollBack() => _status = TransactionStatus.RolledBack;
    }
}
