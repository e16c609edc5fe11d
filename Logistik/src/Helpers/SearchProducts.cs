/*
 * Result holders for product and barcode searches. Each holds a list of untyped result items; the
 * barcode variant also carries the scanner buffer for the scan.
 */
using Logistik.Helpers;
using System;
using System.Collections.Generic;
using LogistikService;
using static Logistik.Defs;

namespace Logistik.Helpers
{
    public class SearchBarcodeResults
    {
        public ScannerBuffer buffer { get; set; }
        public List<Object> items { get; set; }

        /// <summary>
        /// The constructor starts with an empty list and an untyped buffer with the Logistik
        /// setting, so neither is null before results arrive.
        /// </summary>
        public SearchBarcodeResults()
        {
            items = new List<Object>();
            this.buffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
        }

    }

    /// <summary>
    /// The constructor leaves items null; it must be assigned before use.
    /// </summary>
    public class SearchQueryResults
    {
        public List<Object> items { get; set; }
        public SearchQueryResults()
        {
        }

    }

}
