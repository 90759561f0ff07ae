// The client's tests (tests/TPV.Tests) reach its internal classes (contexto, auditoria, the stores).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("TPV.Tests")]
