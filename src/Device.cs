/*
 * Builds a device driver that turns each tag string into a tag processor by checking its leading
 * text. The match ignores case, and the first prefix that fits decides which processor is used.
 * The constructor gives the device an empty event list that code in the same assembly can read or
 * replace.
 */
using MELSALIO.DataAcquisition.Udf.Plugins;
using System;
using System.Collections.Generic;

namespace MELSALIO.DataAcquisition.DeviceDrivers.SymmetraPX_250_500Kva
{
    public class DeviceSymmetraPX_250_500Kva : Device
    {
        private IList<EventInfo> eventInfo;

        public string DeviceType { get; set; } = string.Empty;
        public DeviceSymmetraPX_250_500Kva( int deviceId ) : base( deviceId )
        {
            // The list starts empty, so EventInfo is not null unless something later assigns null.
            this.EventInfo = new List<EventInfo>( );
        }

        public override void InitializeBatch( )
        {
        }

        internal IList<EventInfo> EventInfo { get => eventInfo; set => eventInfo = value; }

        protected override TagProcessor GetNewTagProcessor( string tag )
        {
            if( tag != null )
            {
                // Because case is ignored, a tag such as "EVENT LOG 3" also gets an event-log
                // processor.
                if( tag.StartsWith( "event log", StringComparison.InvariantCultureIgnoreCase ) )
                {
                    return new TagProcessorEventLog( tag );
                }
                else if( tag.StartsWith( "SystemOperationMode", StringComparison.InvariantCultureIgnoreCase ) )
                {
                    return new TagProcessorLoadProtected( tag );
                }
                else if( tag.StartsWith( "HelloWorld", StringComparison.InvariantCultureIgnoreCase ) )
                {
                    return new TagProcessorHelloWorld( tag );
                }
            }
            // A null tag, or a tag that fits none of the prefixes, returns null.
            return null;
        }
    }
}
