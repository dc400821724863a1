/*
 * Stores an int, a string and a double per record, and maps the double to a letter grade.
 */
namespace MahasiswaALBETOR2
{
    class Mahasiswa 
    {
        private int nim;
        private string nama;
        private double nilai;

        public int Nim { get => nim; set => nim = value; }
        public string Nama { get => nama; set => nama = value; }
        public double Nilai { get => nilai; set => nilai = value; }

        public char indexNilai()
        {
            // Checks run from the highest threshold down, so 72 returns 'B'; only negative values
            // reach 'T'.
            if (nilai >= 80) return 'A';
            if (nilai >= 65) return 'B';
            if (nilai >= 50) return 'C';
            if (nilai >= 35) return 'D';
            if (nilai >= 0) return 'E';
            return 'T';
        }
    }
}
