namespace ObsaRix
{
    /// <summary>
    /// Transaction kinds (KELTRANS) the hotel forms number their journals by.
    /// </summary>
    class MyLookup
    {
        internal enum QueryNomorRef
        {
            /// <summary>A guest's payment on check-out; like a deposit it is a receivable payment (43).</summary>
            _CheckOut = 43
        }
    }
}
