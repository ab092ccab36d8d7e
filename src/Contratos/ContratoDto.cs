/*
 * Plain contract data with property-change notification woven in by the attribute. It holds
 * student and professor ids, a Vigencia date, a validity period in days and lesson counts.
 */
using PropertyChanged;
using System;

namespace Solribex.Cursos.Mensagem.Contratos;
[AddINotifyPropertyChangedInterface]
public class ContratoDto
{
    public int Id { get; set; }
    public int IdAluno { get; set; }
    public int IdProfessor { get; set; }
    public string Descricao { get; set; }
    public DateTime Vigencia { get; set; }
    public int ValidadeEmDias { get; set; }
    public int QtdAulasContratadas { get; set; }
    public int QtdAulasRestantes { get; set; }
}
