using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Groups everything a framing run changes into one commit: one host transaction on the document that the
    /// modeless executor's external event runs for.
    /// </summary>
    public static class GlobalTransaction
    {
        private static Document _document;

        /// <summary>
        /// The transaction of the current or last framing run.
        /// </summary>
        public static Transaction CurrentTransaction { get; private set; }

        /// <summary>
        /// Called by the external event's handler with the document it runs for.
        /// </summary>
        public static void StartTransaction(Document document)
        {
            _document = document;
            StartTransaction();
        }

        /// <summary>
        /// A run already started keeps its transaction, so everything it changes lands in one commit.
        /// </summary>
        public static void StartTransaction()
        {
            if (CurrentTransaction?.GetStatus() == TransactionStatus.Started)
                return;

            CurrentTransaction = new Transaction(_document, "Framing");
            CurrentTransaction.Start();
        }

        /// <summary>
        /// Commits the framing run, walls and the frames in them together.
        /// </summary>
        public static void CommitTransactionWallPlus()
        {
            if (CurrentTransaction?.GetStatus() == TransactionStatus.Started)
                CurrentTransaction.Commit();
        }

        /// <summary>
        /// Rolls back a run that has not been committed.
        /// </summary>
        public static void RollBackTransaction()
        {
            if (CurrentTransaction?.GetStatus() == TransactionStatus.Started)
                CurrentTransaction.RollBack();
        }
    }
}
