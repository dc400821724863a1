/*
 * Reads three console values into one Mahasiswa, then prints them with its letter grade.
 */
using System;

namespace MahasiswaALBETOR2
{
    class Program
    {
        static void Main(string[] args)
        {
            Mahasiswa mahasiswa = new Mahasiswa();
            Console.Write("Masukkan nim mahasiswa   : ");
            // Convert.ToInt32 throws on non-numeric or out-of-range text and yields 0 for null
            // input.
            mahasiswa.Nim = Convert.ToInt32(Console.ReadLine());
            Console.Write("Masukkan nama mahasiswa  : ");
            mahasiswa.Nama = Console.ReadLine();
            Console.Write("Masukkan nilai mahasiswa : ");
            // Parsed with the current culture, so the decimal separator follows system settings.
            mahasiswa.Nilai = Convert.ToDouble(Console.ReadLine());

            Console.WriteLine("NIM mahasiswa   = {0}",mahasiswa.Nim);
            Console.WriteLine("Nama mahasiswa  = {0}",mahasiswa.Nama);
            Console.WriteLine("Nilai mahasiswa = {0}", mahasiswa.Nilai);
            Console.WriteLine("Index mahasiswa = {0}", mahasiswa.indexNilai());
            Console.ReadKey();
        }

    }
}
