CREATE TABLE Customers (ID integer PRIMARY KEY, IsTrial bit, StartTrialPeriod datetime, EndTrialPeriod datetime, TrialPeriodDays int, TrialPeriodMinutes int, TrialPeriodPercentUse real, TrialPeriodTotalMinutes real);
CREATE TABLE Departments (ID integer PRIMARY KEY, CustomerID int NOT NULL REFERENCES Customers);
CREATE TABLE Calls (ID integer PRIMARY KEY, CallTime decimal NOT NULL, TotalTime decimal NOT NULL, DepartmentID int NOT NULL REFERENCES Departments);
CREATE TABLE CustomerTrialPeriod (ID integer PRIMARY KEY, CustomerID int, Level1Send bit, Level2Send bit, EndTrialSend bit, LastUpdate datetime);
