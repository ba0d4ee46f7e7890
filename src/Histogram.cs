/*
 * Finds the median of values 0 to 255 with a two-level histogram where each coarse bin covers 16
 * fine bins, so a search scans the coarse counts and then only one block of fine bins.
 */
namespace imged {
    public class Histogram {
        public int [] coarse;
        public int [] fine;
        public int cnt, cum, med;

        public Histogram (int s) {coarse = new int [16]; fine = new int [256]; cnt = s; reset ();}
        public void reset () {
            for (var i = 0; i < 16; i++) coarse [i] = 0;
            for (var i = 0; i < 256; i++) fine [i] = 0;
            med = 0;}
        public int med_coarse () {
            var s = 0;
            for (var i = 0; i < 16; i++) {s += coarse [i];
                // The median is the first value whose running count reaches cnt/2 + 1, so cnt 9
                // needs 5; cum keeps the count below this bin.
                if (s >= cnt/2 + 1) {cum = s - coarse [i]; return med_fine (i * 16, cum);}}
            // -1 means the totals never reach that threshold, as in an empty histogram.
            return -1;}
        public int med_fine (int s, int m) {
            var cum = m;
            for (var i = s; i < s + 16; i++) {cum += fine [i];
                if (cum >= cnt/2 + 1) {this.cum = cum - fine [i]; med = i; return med;}}
            return -1;}
        public void add (Histogram h) {
            for (var i = 0; i < 16; i++) coarse [i] += h.coarse [i];
            for (var i = 0; i < 256; i++) fine [i] += h.fine [i];}
        public void rem (Histogram h) {
            for (var i = 0; i < 16; i++) {coarse [i] -= h.coarse [i]; if (coarse [i] < 0) coarse [i] = 0;}
            for (var i = 0; i < 256; i++) {fine [i] -= h.fine [i]; if (fine [i] < 0) fine [i] = 0;}}}}
