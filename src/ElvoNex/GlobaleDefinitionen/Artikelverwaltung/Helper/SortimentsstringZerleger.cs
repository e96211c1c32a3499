/*
 * Parses assortment strings into BuchungsPosition entries: Zerlege guards the parse, _Zerlege
 * turns null or empty input into an empty list, and _ErstelleBuchungspositionen splits on commas,
 * then on '+' and '#'.
 */
using GlobaleDefinitionen.Buchungen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Helper
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Splits an assortment string such as "3+2,5+1#4" into positions PosRef 3 / Menge 2 and PosRef 5
    /// / Menge 1 / Key 4. Without "#" Key stays 0.
    /// </summary>
    public class SortimentsstringZerleger : ISortimentsstringZerleger
    {
        public IList<IBuchungsPosition> Zerlege( string sortiment )
        {
            try {
                return _Zerlege( sortiment );
            }
            catch( Exception ex ) {
                // Any parse failure, such as a segment without '+' or a PosRef above 255, is
                // logged and discards the whole result, even positions parsed before it.
                LogSchreiber.SchreibeException( ex, "nosuser", "SortimentsstringZerleger" );
                return new List<IBuchungsPosition>();
            }
        }

        private IList<IBuchungsPosition> _Zerlege( string sortiment )
        {
            if( !string.IsNullOrEmpty( sortiment ) ) {
                return _ErstelleBuchungspositionen( sortiment );
            }
            return new List<IBuchungsPosition>();
        }

        private IList<IBuchungsPosition> _ErstelleBuchungspositionen( string sortiment )
        {
            var result = new List<IBuchungsPosition>();
            var positionen = sortiment.Split( _Sortimentstrennzeichen );

            foreach( var position in positionen ) {
                // Skips empty segments, so "3+2,,5+1" and a trailing comma still yield only two
                // positions.
                if( string.IsNullOrEmpty( position ) ) {
                    continue;
                }
                // Both separators split alike, so "3#2" also reads as PosRef 3, Menge 2, and any
                // part after the third is ignored.
                var aufgeteilt = position.Split( _Mengentrennzeichen );
                result.Add( new BuchungsPosition() { PosRef = Convert.ToByte( aufgeteilt[0] ), Menge = Convert.ToDecimal( aufgeteilt[1] ), Key = aufgeteilt.Length > 2 ? Convert.ToInt32( aufgeteilt[2] ) : 0 } );
            }
            return result;
        }

        private readonly char[] _Sortimentstrennzeichen = {','};
        private readonly char[] _Mengentrennzeichen = {'+', '#'};
    }
}
