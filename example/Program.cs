// Writes the SAMPLE report of example/sample.sql.
// Usage: dotnet run --project example -- "<connection string>" <output folder>
using System;
using System.IO;
using Norvano.GARMETRO.DocumentGenerator;

Spreadsheet.Input input = new Spreadsheet.Input
{
    ConString = args[0],
    FilePath = args[1],
    FileName = "sample.xlsx",
    RptType = "SAMPLE",
    OUInstance = 1,
    DueDate = DateTime.Today,
};
Directory.CreateDirectory(input.FilePath);
using (Spreadsheet spreadsheet = new Spreadsheet())
    spreadsheet.CreatePackage(input);
Console.WriteLine(Path.Combine(input.FilePath, input.FileName));
